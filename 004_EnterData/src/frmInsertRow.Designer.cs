using System.Windows.Forms;
namespace EnterData
{
    partial class frmInsertRow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnAbove = new System.Windows.Forms.Button();
            this.btnBelow = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 60);
            this.label1.TabIndex = 0;
            this.label1.Text = "You are on the first row in the data grid and have chosen to insert a new row. Wo" +
    "uld you like to insert the new row above the first row, or below it?";
            // 
            // btnAbove
            // 
            this.btnAbove.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAbove.Location = new System.Drawing.Point(55, 72);
            this.btnAbove.Name = "btnAbove";
            this.btnAbove.Size = new System.Drawing.Size(75, 23);
            this.btnAbove.TabIndex = 1;
            this.btnAbove.Text = "Above";
            this.btnAbove.UseVisualStyleBackColor = true;
            // 
            // btnBelow
            // 
            this.btnBelow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBelow.Location = new System.Drawing.Point(145, 72);
            this.btnBelow.Name = "btnBelow";
            this.btnBelow.Size = new System.Drawing.Size(75, 23);
            this.btnBelow.TabIndex = 2;
            this.btnBelow.Text = "Below";
            this.btnBelow.UseVisualStyleBackColor = true;
            // 
            // frmInsertRow
            // 
            this.AcceptButton = this.btnAbove;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBelow;
            this.ClientSize = new System.Drawing.Size(284, 116);
            this.ControlBox = false;
            this.Controls.Add(this.btnBelow);
            this.Controls.Add(this.btnAbove);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmInsertRow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New Row";
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private Button btnAbove, btnBelow;
    }
}
