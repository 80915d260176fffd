using System.ComponentModel;

namespace AdvancedEntryControl
{
	partial class PicklistMoreDlg
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PicklistMoreDlg));
			this.label1 = new System.Windows.Forms.Label();
			this.txSearch = new System.Windows.Forms.TextBox();
			this.lbSuggestions = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.chkAutoComplete = new System.Windows.Forms.CheckBox();
			this.buttonSymbols = new System.Windows.Forms.Button();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.helpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
			this.label1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			// 
			// txSearch
			// 
			this.txSearch.HideSelection = false;
			resources.ApplyResources(this.txSearch, "txSearch");
			this.txSearch.Name = "txSearch";
			this.helpProvider.SetShowHelp(this.txSearch, ((bool)(resources.GetObject("txSearch.ShowHelp"))));
			this.txSearch.TextChanged += new System.EventHandler(this.txSearch_TextChanged);
			this.txSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			this.txSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txSearch_KeyDown);
			// 
			// lbSuggestions
			// 
			this.lbSuggestions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.lbSuggestions.FormattingEnabled = true;
			resources.ApplyResources(this.lbSuggestions, "lbSuggestions");
			this.lbSuggestions.Name = "lbSuggestions";
			this.helpProvider.SetShowHelp(this.lbSuggestions, ((bool)(resources.GetObject("lbSuggestions.ShowHelp"))));
			this.lbSuggestions.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbSuggestions_DrawItem);
			this.lbSuggestions.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lbSuggestions_MeasureItem);
			this.lbSuggestions.SelectedIndexChanged += new System.EventHandler(this.lbSuggestions_SelectedIndexChanged);
			this.lbSuggestions.DoubleClick += new System.EventHandler(this.lbSuggestions_DoubleClick);
			this.lbSuggestions.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			this.lbSuggestions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbSuggestions_KeyDown);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.helpProvider.SetShowHelp(this.buttonOK, ((bool)(resources.GetObject("buttonOK.ShowHelp"))));
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider.SetShowHelp(this.buttonCancel, ((bool)(resources.GetObject("buttonCancel.ShowHelp"))));
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Name = "buttonHelp";
			this.helpProvider.SetShowHelp(this.buttonHelp, ((bool)(resources.GetObject("buttonHelp.ShowHelp"))));
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// textBox1
			// 
			this.textBox1.AcceptsReturn = true;
			this.textBox1.AcceptsTab = true;
			this.textBox1.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.textBox1, ((bool)(resources.GetObject("textBox1.ShowHelp"))));
			this.textBox1.TabStop = false;
			// 
			// textBox2
			// 
			this.textBox2.AcceptsReturn = true;
			this.textBox2.AcceptsTab = true;
			this.textBox2.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBox2, "textBox2");
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.textBox2, ((bool)(resources.GetObject("textBox2.ShowHelp"))));
			this.textBox2.TabStop = false;
			// 
			// textBox3
			// 
			this.textBox3.AcceptsReturn = true;
			this.textBox3.AcceptsTab = true;
			this.textBox3.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.textBox3, "textBox3");
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.textBox3, ((bool)(resources.GetObject("textBox3.ShowHelp"))));
			this.textBox3.TabStop = false;
			this.textBox3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.helpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
			this.label2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			// 
			// chkAutoComplete
			// 
			resources.ApplyResources(this.chkAutoComplete, "chkAutoComplete");
			this.chkAutoComplete.Name = "chkAutoComplete";
			this.helpProvider.SetShowHelp(this.chkAutoComplete, ((bool)(resources.GetObject("chkAutoComplete.ShowHelp"))));
			this.chkAutoComplete.UseVisualStyleBackColor = true;
			this.chkAutoComplete.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			this.chkAutoComplete.CheckedChanged += new System.EventHandler(this.chkAutoComplete_CheckedChanged);
			// 
			// buttonSymbols
			// 
			this.buttonSymbols.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.buttonSymbols.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
			this.buttonSymbols.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
			resources.ApplyResources(this.buttonSymbols, "buttonSymbols");
			this.buttonSymbols.Name = "buttonSymbols";
			this.helpProvider.SetShowHelp(this.buttonSymbols, ((bool)(resources.GetObject("buttonSymbols.ShowHelp"))));
			this.buttonSymbols.UseVisualStyleBackColor = true;
			this.buttonSymbols.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			this.buttonSymbols.Click += new System.EventHandler(this.buttonSymbols_Click);
			// 
			// PicklistMoreDlg
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonSymbols);
			this.Controls.Add(this.lbSuggestions);
			this.Controls.Add(this.chkAutoComplete);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.txSearch);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PicklistMoreDlg";
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Tag = "SuggestionList.html";
			this.TopMost = true;
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.controls_PreviewKeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txSearch;
		private System.Windows.Forms.ListBox lbSuggestions;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.CheckBox chkAutoComplete;
		private System.Windows.Forms.Button buttonSymbols;
		private System.Windows.Forms.HelpProvider helpProvider;
		#endregion

	}
}
