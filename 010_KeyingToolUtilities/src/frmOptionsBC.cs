/*
 * A brightness and contrast dialog with two track bars, each ranging from -100 to 100. Dragging a
 * bar raises BrightnessChanged or ContrastChanged. OK, Cancel, Undo and Reset each raise
 * ChangesApplied, and subscribers then read Brightness and Contrast. The caller sets OldBrightness
 * and OldContrast to the values that Undo restores. The form holds no image itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Summary description for frmOptionsBC.
    /// </summary>
    public class frmOptionsBC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TrackBar trackBarBrightness;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.Button buttonReset;

        /// <summary>
        /// The baseline values that Undo restores, assigned by the caller through the Old
        /// properties.
        /// </summary>
        private int oldBrightness;
        private int oldContrast;


        public frmOptionsBC()
        {
            InitializeComponent();
        }

        public delegate void EventDelegate(object sender, System.EventArgs e);

        public event EventDelegate ChangesApplied;
        public event EventDelegate BrightnessChanged;
        public event EventDelegate ContrastChanged;

        /// <summary>
        /// The setter also moves the track bar. A value outside -100..100 makes TrackBar.Value
        /// throw.
        /// </summary>
        public int OldBrightness
        {
            get { return oldBrightness; } 
            set 
            {
                oldBrightness = value;
                trackBarBrightness.Value = value;
                trackBarBrightness.Refresh();
            }
        }

        public int OldContrast
        {
            get { return oldContrast; }
            set
            {
                oldContrast = value;
                trackBarContrast.Value = value;
                trackBarContrast.Refresh();
            }
        }

        private System.Windows.Forms.Button btnUndo;
 
        /// <summary>
        /// Reads the track bar's current value directly. The setter raises no event.
        /// </summary>
        public int Brightness
        {
            get { return trackBarBrightness.Value; }
            set { trackBarBrightness.Value = value; trackBarBrightness.Refresh(); }
        }

        public int Contrast
        {
            get { return trackBarContrast.Value; }
            set { trackBarContrast.Value = value; trackBarContrast.Refresh(); }
        }

        /// <summary>
        /// When nothing is subscribed, raising the event does nothing.
        /// </summary>
        private void RaiseChangesAppliedEvent()
        {
            if (ChangesApplied != null)
            {
                ChangesApplied(this, new EventArgs());
            }
        }
 
        private void RaiseBrightnessChangedEvent()
        {
            if (BrightnessChanged != null)
            {
                BrightnessChanged(this, new EventArgs());
            }
        }

        private void RaiseContrastChangedEvent()
        {
            if (ContrastChanged != null)
            {
                ContrastChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Restores the caller's baseline values, then raises ChangesApplied so listeners reapply
        /// them. Setting Value in code does not fire Scroll, so the per-slider events stay silent.
        /// </summary>
        private void buttonUndo_Click(object sender, EventArgs e)
        {
            trackBarBrightness.Value = OldBrightness;
            trackBarBrightness.Refresh();

            trackBarContrast.Value = OldContrast;
            trackBarContrast.Refresh();

            RaiseChangesAppliedEvent();
        }

        /// <summary>
        /// Zero is the midpoint of both ranges, and both bars are set to it before ChangesApplied
        /// is raised.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            trackBarBrightness.Value = 0;
            trackBarBrightness.Refresh();

            trackBarContrast.Value = 0;
            trackBarContrast.Refresh();

            RaiseChangesAppliedEvent();
        }

        /// <summary>
        /// Wired to OK, whose DialogResult closes the dialog after listeners apply the current
        /// values.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            RaiseChangesAppliedEvent();
        }

        /// <summary>
        /// Wired to Cancel. Like OK, it raises ChangesApplied with the current slider values and
        /// does not restore the Old values.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            RaiseChangesAppliedEvent();
        }

        /// <summary>
        /// Scroll fires only for user movement, so each drag step notifies listeners with the live
        /// value.
        /// </summary>
        private void trackBarBrightness_Scroll(object sender, EventArgs e)
        {
            RaiseBrightnessChangedEvent();
        }

        private void trackBarContrast_Scroll(object sender, EventArgs e)
        {
            RaiseContrastChangedEvent();
        }

        private void frmOptions_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key code 27 is Escape. KeyPreview lets the form see it before the focused control
            // does.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer components, then the form itself.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptionsBC));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.trackBarBrightness = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.buttonReset = new System.Windows.Forms.Button();
            this.btnUndo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // trackBarBrightness
            // 
            resources.ApplyResources(this.trackBarBrightness, "trackBarBrightness");
            this.trackBarBrightness.LargeChange = 10;
            this.trackBarBrightness.Maximum = 100;
            this.trackBarBrightness.Minimum = -100;
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.TickFrequency = 10;
            this.trackBarBrightness.Scroll += new System.EventHandler(this.trackBarBrightness_Scroll);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // trackBarContrast
            // 
            resources.ApplyResources(this.trackBarContrast, "trackBarContrast");
            this.trackBarContrast.LargeChange = 10;
            this.trackBarContrast.Maximum = 100;
            this.trackBarContrast.Minimum = -100;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.TickFrequency = 10;
            this.trackBarContrast.Scroll += new System.EventHandler(this.trackBarContrast_Scroll);
            // 
            // buttonReset
            // 
            resources.ApplyResources(this.buttonReset, "buttonReset");
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // btnUndo
            // 
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Click += new System.EventHandler(this.buttonUndo_Click);
            // 
            // frmOptionsBC
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.trackBarContrast);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.trackBarBrightness);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptionsBC";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOptions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
