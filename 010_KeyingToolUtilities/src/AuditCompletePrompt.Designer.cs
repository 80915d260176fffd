namespace KeyingToolUtilities
{
	partial class AuditCompletePrompt
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AuditCompletePrompt ) );
			this.labelResult = new System.Windows.Forms.Label();
			this.textBoxResult = new System.Windows.Forms.TextBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.textBoxSummary = new System.Windows.Forms.TextBox();
			this.labelSummary = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelResult
			// 
			this.labelResult.AccessibleDescription = null;
			this.labelResult.AccessibleName = null;
			resources.ApplyResources( this.labelResult, "labelResult" );
			this.labelResult.Font = null;
			this.labelResult.Name = "labelResult";
			// 
			// textBoxResult
			// 
			this.textBoxResult.AccessibleDescription = null;
			this.textBoxResult.AccessibleName = null;
			resources.ApplyResources( this.textBoxResult, "textBoxResult" );
			this.textBoxResult.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
			this.textBoxResult.BackgroundImage = null;
			this.textBoxResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxResult.Name = "textBoxResult";
			this.textBoxResult.ReadOnly = true;
			this.textBoxResult.TabStop = false;
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = null;
			this.buttonCancel.AccessibleName = null;
			resources.ApplyResources( this.buttonCancel, "buttonCancel" );
			this.buttonCancel.BackgroundImage = null;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Font = null;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = null;
			this.buttonOK.AccessibleName = null;
			resources.ApplyResources( this.buttonOK, "buttonOK" );
			this.buttonOK.BackgroundImage = null;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Font = null;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// textBoxSummary
			// 
			this.textBoxSummary.AccessibleDescription = null;
			this.textBoxSummary.AccessibleName = null;
			resources.ApplyResources( this.textBoxSummary, "textBoxSummary" );
			this.textBoxSummary.BackColor = System.Drawing.SystemColors.ControlLight;
			this.textBoxSummary.BackgroundImage = null;
			this.textBoxSummary.Font = null;
			this.textBoxSummary.Name = "textBoxSummary";
			this.textBoxSummary.TabStop = false;
			// 
			// labelSummary
			// 
			this.labelSummary.AccessibleDescription = null;
			this.labelSummary.AccessibleName = null;
			resources.ApplyResources( this.labelSummary, "labelSummary" );
			this.labelSummary.Font = null;
			this.labelSummary.Name = "labelSummary";
			// 
			// AuditCompletePrompt
			// 
			this.AcceptButton = this.buttonOK;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add( this.textBoxSummary );
			this.Controls.Add( this.buttonOK );
			this.Controls.Add( this.buttonCancel );
			this.Controls.Add( this.textBoxResult );
			this.Controls.Add( this.labelSummary );
			this.Controls.Add( this.labelResult );
			this.Font = null;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AuditCompletePrompt";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler( this.AuditCompletePrompt_Load );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelResult;
		private System.Windows.Forms.TextBox textBoxResult;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.TextBox textBoxSummary;
		private System.Windows.Forms.Label labelSummary;
	}
}
