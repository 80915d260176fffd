namespace EnterData
{
    using System;
    using System.Windows.Forms;

    public class AuditToolStrip : ToolStrip
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Custom Events

        /// <summary>
        /// Handles the click event for the Accept button.
        /// </summary>
        public event EventHandler<EventArgs> AcceptClicked;

        /// <summary>
        /// Handles the click event for the Reject button.
        /// </summary>
        public event EventHandler<EventArgs> RejectClicked;

        /// <summary>
        /// Handles the click event for the Correct button.
        /// </summary>
        public event EventHandler<EventArgs> CorrectClicked;

        #endregion Custom Events

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditToolStrip"/> class.
        /// </summary>
        public AuditToolStrip()
        {
            InitializeComponent();
            WireButtonEvents();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditToolStrip"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public AuditToolStrip(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            WireButtonEvents();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Wires the button events.
        /// </summary>
        private void WireButtonEvents()
        {
            btnAcceptField.Click += new System.EventHandler(this.btnAcceptField_Click);
            btnCorrect.Click += new System.EventHandler(this.btnCorrect_Click);
            btnRejectField.Click += new System.EventHandler(this.btnRejectField_Click);
        }

        /// <summary>
        /// Handles the Click event of the btnRejectField control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnRejectField_Click(object sender, EventArgs e)
        {
            if (RejectClicked != null)
            {
                RejectClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCorrect control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCorrect_Click(object sender, EventArgs e)
        {
            if (CorrectClicked != null)
            {
                CorrectClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnAcceptField control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnAcceptField_Click(object sender, EventArgs e)
        {
            if (AcceptClicked != null)
            {
                AcceptClicked(this, EventArgs.Empty);
            }
        }

        #endregion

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
            this.btnAcceptField = new System.Windows.Forms.ToolStripButton();
            this.btnRejectField = new System.Windows.Forms.ToolStripButton();
            this.btnCorrect = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // btnAcceptField
            // 
            this.btnAcceptField.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAcceptField.Image = global::EnterData.Properties.Resources.field_accept;
            this.btnAcceptField.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAcceptField.Name = "btnAcceptField";
            this.btnAcceptField.Size = new System.Drawing.Size(23, 22);
            this.btnAcceptField.Text = "toolStripButton1";
            this.btnAcceptField.ToolTipText = "Accept field as correct (F7)";
            // 
            // btnRejectField
            // 
            this.btnRejectField.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRejectField.Image = global::EnterData.Properties.Resources.field_reject;
            this.btnRejectField.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRejectField.Name = "btnRejectField";
            this.btnRejectField.Size = new System.Drawing.Size(23, 22);
            this.btnRejectField.Text = "toolStripButton3";
            this.btnRejectField.ToolTipText = "Reject field value";
            // 
            // btnCorrect
            // 
            this.btnCorrect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCorrect.Image = global::EnterData.Properties.Resources.correct;
            this.btnCorrect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCorrect.Name = "btnCorrect";
            this.btnCorrect.Size = new System.Drawing.Size(23, 22);
            this.btnCorrect.Text = "toolStripButton4";
            this.btnCorrect.ToolTipText = "Provide a correction";
            // 
            // AuditToolStrip
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAcceptField,
            this.btnRejectField,
            this.btnCorrect});
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStripButton btnAcceptField;
        private ToolStripButton btnRejectField;
        private ToolStripButton btnCorrect;
    }
}
