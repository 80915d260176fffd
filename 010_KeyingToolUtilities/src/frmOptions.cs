/*
 * An options dialog that loads the user's preferences from MainForm.Instance.AppSettings into its
 * controls, and writes each change straight back and calls Save. The constructor builds the
 * application-language list: English first, then every subfolder of the executable's folder that
 * holds KeyingTool.resources.dll and is named after a culture. m_languageCodes keeps the culture
 * names in the same order as the combo items. InitFromSettings reloads every control when the form
 * is built and again on each activation. It raises m_bInInitialization so the language handlers
 * neither save nor ask for a restart while it runs. The constructor then hides the review
 * checkboxes and the highlight-color row and moves the remaining controls up to close the gaps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.IO;

using KeyingToolUtilities.Properties;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Summary description for frmOptions.
    /// </summary>
    public class frmOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Default highlight color, the same as the panel's designer color. InitFromSettings
        /// replaces it only when the stored setting parses as three integers.
        /// </summary>
        private System.Drawing.Color m_hilightColor = Color.Red;
        /// <summary>
        /// Set only by cbFontSize_SelectedIndexChanged, to one of 8, 10, 12 or 14.
        /// </summary>
        private float m_fontSize = 8f;
        private bool m_bAutoComplete;
        private bool m_bShowTips;
        /// <summary>
        /// While true, the two language handlers return without writing settings. InitFromSettings
        /// sets it for the duration of each reload.
        /// </summary>
        private bool m_bInInitialization = true;
        private bool m_bBatchIsLoaded = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFontSize;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button btnHilightColor;
        private System.Windows.Forms.Panel pnlHilightColor;
        private System.Windows.Forms.CheckBox cbAutoComplete;
        private System.Windows.Forms.Label lblApplicationLanguage;
        private System.Windows.Forms.ComboBox cbApplicationLanguage;
        /// <summary>
        /// Culture names kept parallel to the cbApplicationLanguage items, so combo index i maps to
        /// m_languageCodes[i]. "en" is at index 0, followed by the folders in the order
        /// GetDirectories returned them.
        /// </summary>
        private List<string> m_languageCodes;
        private System.Windows.Forms.Label lblProjectLanguage;
        private System.Windows.Forms.ComboBox cbProjectLanguage;
        /// <summary>
        /// Loaded from the "UseProjectLanguage" setting. The project-language handler writes the
        /// setting without updating this field, so the field is refreshed only on the next
        /// InitFromSettings.
        /// </summary>
        private bool m_useProjectLanguage;
        private System.Windows.Forms.Button btnResetEntryColumns;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbReviewMatchingFields;
        private System.Windows.Forms.CheckBox cbReviewMatchingForms;

        public delegate void EventDelegate(object sender, System.EventArgs e);

        public frmOptions()
        {
            InitializeComponent();
            
            // Application language selection options are determined by the contents of the application folder:
            // if there is a folder for a CultureInfo, there must be a language-specific resource assembly in it.
            // The language options are displayed as:  <native name> / <English name> per specification.
            //
            // The first language, English, is hardcoded.
            cbApplicationLanguage.Items.Clear();
            m_languageCodes = new List<string>();
            CultureInfo enCultureInfo = new CultureInfo("en");
            cbApplicationLanguage.Items.Add(enCultureInfo.NativeName + "  /  " + enCultureInfo.EnglishName);
            // English is added to both lists at index 0, which keeps them aligned before any
            // folder is scanned.
            m_languageCodes.Add(enCultureInfo.Name);
            cbProjectLanguage.Items[0] = enCultureInfo.NativeName + "  /  " + enCultureInfo.EnglishName;
            
            FileInfo myFileInfo = new FileInfo(Application.ExecutablePath);
            // Only direct subfolders of the executable's folder are examined.
            foreach (DirectoryInfo directoryInfo in myFileInfo.Directory.GetDirectories())
            {
                // The CultureInfo constructor throws for a folder name that is not a known
                // culture. The empty catch skips such folders, so they add nothing to either list.
                try
                {
                    if (File.Exists(directoryInfo.FullName + "\\KeyingTool.resources.dll"))
                    {
                        // For example, a folder named "de" that contains the DLL adds the display
                        // item "Deutsch  /  German" and the code "de".
                        CultureInfo cultureInfo = new CultureInfo(directoryInfo.Name);
                        cbApplicationLanguage.Items.Add(cultureInfo.NativeName + "  /  " + cultureInfo.EnglishName);
                        m_languageCodes.Add(cultureInfo.Name);
                    }
                }
                catch
                {
                }
            }

            enCultureInfo = new CultureInfo("en");
            // Project-language item 0 ends up showing only the English native name, and this
            // replaces the text set just after the list was cleared.
            cbProjectLanguage.Items[0] = enCultureInfo.NativeName;

            // This must run after m_languageCodes is filled, because the language selection checks
            // membership in that list.
            InitFromSettings();

            // Hide the Arbitrate column options
            groupBox1.Text = Resources.OptionsHeaderWithoutArbitrate;

            // Resize stuff again to reflect the disabled options
            Height -= 50;
            // The group box shrinks by the same 50 pixels that the controls below the hidden
            // review checkboxes are moved up.
            groupBox1.Height -= 50;
            cbReviewMatchingForms.Visible = false;
            cbReviewMatchingFields.Visible = false;

            // These controls sit below the hidden checkboxes, either inside groupBox1 or on the
            // form itself. Each one keeps its Left and moves up within its own parent.
            List<Control> toMove = new List<Control>();
            toMove.Add(groupBox2);
            toMove.Add(btnClose);
            toMove.Add(btnResetEntryColumns);
            toMove.Add(label1);
            toMove.Add(cbFontSize);
            toMove.Add(pnlHilightColor);
            toMove.Add(btnHilightColor);

            foreach (Control ctrl in toMove)
            {
                ctrl.Location = new Point(ctrl.Left, ctrl.Top - 50);
            }

            // The height of the hidden color row, taken as the taller of the button and its swatch
            // panel.
            int buttonHeight = Math.Max(btnHilightColor.Height, pnlHilightColor.Height);

            // The highlight color options are hidden, so move the remaining controls up.
            btnHilightColor.Visible = false;
            pnlHilightColor.Visible = false;

            // The reset button moves into the freed row, and groupBox1 shrinks by the same height.
            // groupBox2 then moves up so it stays below groupBox1.
            btnResetEntryColumns.Top -= buttonHeight;
            groupBox1.Height -= buttonHeight;
            groupBox2.Top -= buttonHeight;
        }

        public bool AutoComplete
        {
            // Holds the value last loaded from settings or toggled by the checkbox.
            get { return m_bAutoComplete; }
        }

        public bool BatchIsOpen
        {
            set { m_bBatchIsLoaded = value; }
        }

        public bool ShowTips
        {
            get { return m_bShowTips; }
        }

        /// <summary>
        /// The setter does not store m_fontSize itself. It picks a combo index, and the resulting
        /// SelectedIndexChanged event sets the field and saves it. Values round up to the nearest
        /// step: 9 selects index 1 (10pt), and 20 selects index 3 (14pt). If the index is already
        /// selected, no event fires and the field stays as it was.
        /// </summary>
        public float FontSize
        {
            get { return m_fontSize; }
            set
            {
                if (value <= 8f)
                {
                    cbFontSize.SelectedIndex = 0;
                }
                else if (value <= 10f)
                {
                    cbFontSize.SelectedIndex = 1;
                }
                else if (value <= 12f)
                {
                    cbFontSize.SelectedIndex = 2;
                }
                else
                {
                    cbFontSize.SelectedIndex = 3;
                }
            }
        }

        /// <summary>
        /// The setter repaints the swatch panel but does not save. Saving happens only in
        /// btnHilightColor_Click.
        /// </summary>
        public Color HilightColor
        {
            get { return m_hilightColor; }
            set
            {
                pnlHilightColor.BackColor = value;
                m_hilightColor = value;
                pnlHilightColor.Refresh();
            }
        }

        public bool UseProjectLanguage
        {
            get { return m_useProjectLanguage; }
            // The setter changes the field only. The combo and the stored setting are left
            // untouched.
            set { m_useProjectLanguage = value; }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies every stored setting into the controls. Each value is cast directly to the type
        /// the code expects.
        /// </summary>
        private void InitFromSettings()
        {
            // Assigning to the language combos below would otherwise run their handlers, which
            // save the setting and show the restart message.
            m_bInInitialization = true;
            m_bAutoComplete = (bool)MainForm.Instance.AppSettings["AutoComplete"];
            // The auto-complete, review and font-size handlers are not guarded, so loading may
            // write the same values back and save them.
            cbAutoComplete.Checked = m_bAutoComplete;

            cbReviewMatchingForms.Checked = (bool)MainForm.Instance.AppSettings["ReviewMatchingForms"];
            cbReviewMatchingFields.Checked = (bool)MainForm.Instance.AppSettings["ReviewMatchingFields"];

            // The stored format is "R G B" separated by single spaces, as written by
            // btnHilightColor_Click. For example, "255 0 0" yields red. Any other number of
            // tokens, or a token that is not an integer, leaves the color unchanged.
            // Color.FromArgb throws for a component outside 0–255.
            string[] sRGB = ((string)MainForm.Instance.AppSettings["HilightColor"]).Split(' ');
            if (sRGB.Length == 3)
            {
                int R = 0, G = 0, B = 0;
                if (int.TryParse(sRGB[0], out R) && int.TryParse(sRGB[1], out G) && int.TryParse(sRGB[2], out B))
                {
                    this.HilightColor = Color.FromArgb(R, G, B);
                }
            }

            this.FontSize = (float)MainForm.Instance.AppSettings["FontSize"];

            string applicationLanguage = (string)MainForm.Instance.AppSettings["ApplicationLanguage"];
            // The current UI culture is used only if it exactly matches a listed code. For
            // example, "de-DE" does not match the folder "de", so the choice falls back to "en".
            CultureInfo cultureInfo = System.Windows.Forms.Application.CurrentCulture;
            if (!m_languageCodes.Contains(cultureInfo.Name))
            {
                cultureInfo = new CultureInfo("en");
            }
            // A non-empty stored language overrides that choice. For example, with the current
            // culture "fr-FR" and the stored value "de", German is shown.
            if (!string.IsNullOrEmpty(applicationLanguage) && applicationLanguage != cultureInfo.Name)
            {
                cultureInfo = new CultureInfo(applicationLanguage);
            }

            // The item is chosen by its display text, so this string must be built exactly as in
            // the constructor.
            cbApplicationLanguage.Text = cultureInfo.NativeName + "  /  " + cultureInfo.EnglishName;

            m_useProjectLanguage = (bool)MainForm.Instance.AppSettings["UseProjectLanguage"];
            // Index 0 means the project language is not used, and index 1 means it is.
            cbProjectLanguage.SelectedIndex = (m_useProjectLanguage) ? 1 : 0;

            m_bInInitialization = false;
        }

        private void btnHilightColor_Click(object sender, System.EventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.HilightColor = this.colorDialog1.Color;
                // Each channel is written as a decimal, for example "0 128 255", which is the
                // format InitFromSettings parses.
                string color = String.Format("{0:d} {1:d} {2:d}", this.HilightColor.R, this.HilightColor.G, this.HilightColor.B);
                MainForm.Instance.AppSettings["HilightColor"] = color;
                MainForm.Instance.AppSettings.Save();
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // The form is hidden rather than closed, so the same instance is shown again later and
            // reloaded on activation. Owner must be set before this runs.
            this.Hide();
            Owner.BringToFront();
        }

        private void frmOptions_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape even when a child control has the focus.
            if (e.KeyValue == (int)System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }

        private void cbAutoComplete_CheckedChanged(object sender, System.EventArgs e)
        {
            m_bAutoComplete = cbAutoComplete.Checked;
            MainForm.Instance.AppSettings["AutoComplete"] = m_bAutoComplete;
            MainForm.Instance.AppSettings.Save();
        }

        /// <summary>
        /// Maps the index to 8, 10, 12 or 14 points. With no selection (index -1), m_fontSize keeps
        /// its value but is still saved.
        /// </summary>
        private void cbFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbFontSize.SelectedIndex == 0)
            {
                m_fontSize = 8f;
            }
            if (cbFontSize.SelectedIndex == 1)
            {
                m_fontSize = 10f;
            }
            if (cbFontSize.SelectedIndex == 2)
            {
                m_fontSize = 12f;
            }
            if (cbFontSize.SelectedIndex == 3)
            {
                m_fontSize = 14f;
            }
            MainForm.Instance.AppSettings["FontSize"] = this.FontSize;
            MainForm.Instance.AppSettings.Save();
        }

        private void cbApplicationLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInInitialization)
            {
                string currentApplicationLanguage = MainForm.Instance.AppSettings["ApplicationLanguage"].ToString();
                // Saving and the restart message happen only when the selected code differs from
                // the stored one. Choosing the current language again does nothing.
                if (!m_languageCodes[cbApplicationLanguage.SelectedIndex].Equals(currentApplicationLanguage))
                {
                    MainForm.Instance.AppSettings["ApplicationLanguage"] = m_languageCodes[cbApplicationLanguage.SelectedIndex];
                    MainForm.Instance.AppSettings.Save();

                    // The new language is stored now but is applied only when the application
                    // restarts.
                    MessageBox.Show(Resources.ApplicationRestartRequired, Resources.RestartRequired, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void cbProjectLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInInitialization)
            {
                // Any index other than 0 stores true.
                MainForm.Instance.AppSettings["UseProjectLanguage"] = (cbProjectLanguage.SelectedIndex != 0) ? true : false;
                MainForm.Instance.AppSettings.Save();
            }
        }

        private void frmOptions_Activated(object sender, EventArgs e)
        {
            // Needed because this gets cached for new projects.
            InitFromSettings();
        }

        private void btnResetEntryColumns_Click(object sender, EventArgs e)
        {
            // Both column layout settings are cleared to null in a single save.
            MainForm.Instance.AppSettings["ColumnOrder"] = null;
            MainForm.Instance.AppSettings["ColumnWidths"] = null;
            MainForm.Instance.AppSettings.Save();
            MessageBox.Show(Resources.ColResetMsg, Resources.ColumnsReset, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void cbReviewMatchingForms_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.Instance.AppSettings["ReviewMatchingForms"] = cbReviewMatchingForms.Checked;
            MainForm.Instance.AppSettings.Save();
        }

        private void cbReviewMatchingFields_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.Instance.AppSettings["ReviewMatchingFields"] = cbReviewMatchingFields.Checked;
            MainForm.Instance.AppSettings.Save();
        }

        private void frmOptions_VisibleChanged(object sender, EventArgs e)
        {
            // Enable the options if the user is a Reviewer.
            if (this.Visible)
            {
                // The lock flag returned by GetUserRole is not used here.
                int bIsLocked = 0;
                try
                {
                    SelnorixService.batchRole role = MainForm.Instance.Server.GetUserRole(out bIsLocked);
                    // Both review checkboxes are enabled only when the server reports the Reviewer
                    // role. Any failure of the call disables them instead.
                    cbReviewMatchingForms.Enabled = (role == SelnorixService.batchRole.Reviewer);
                    cbReviewMatchingFields.Enabled = (role == SelnorixService.batchRole.Reviewer);
                }
                catch (Exception)
                {
                    cbReviewMatchingForms.Enabled = false;
                    cbReviewMatchingFields.Enabled = false;
                }
            }
        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.label1 = new System.Windows.Forms.Label();
            this.cbFontSize = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.btnHilightColor = new System.Windows.Forms.Button();
            this.pnlHilightColor = new System.Windows.Forms.Panel();
            this.cbAutoComplete = new System.Windows.Forms.CheckBox();
            this.lblApplicationLanguage = new System.Windows.Forms.Label();
            this.cbApplicationLanguage = new System.Windows.Forms.ComboBox();
            this.lblProjectLanguage = new System.Windows.Forms.Label();
            this.cbProjectLanguage = new System.Windows.Forms.ComboBox();
            this.btnResetEntryColumns = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbReviewMatchingForms = new System.Windows.Forms.CheckBox();
            this.cbReviewMatchingFields = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbFontSize
            // 
            this.cbFontSize.FormattingEnabled = true;
            this.cbFontSize.Items.AddRange(new object[] {
            resources.GetString("cbFontSize.Items"),
            resources.GetString("cbFontSize.Items1"),
            resources.GetString("cbFontSize.Items2"),
            resources.GetString("cbFontSize.Items3")});
            resources.ApplyResources(this.cbFontSize, "cbFontSize");
            this.cbFontSize.Name = "cbFontSize";
            this.cbFontSize.SelectedIndexChanged += new System.EventHandler(this.cbFontSize_SelectedIndexChanged);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHilightColor
            // 
            resources.ApplyResources(this.btnHilightColor, "btnHilightColor");
            this.btnHilightColor.Name = "btnHilightColor";
            this.btnHilightColor.UseVisualStyleBackColor = true;
            this.btnHilightColor.Click += new System.EventHandler(this.btnHilightColor_Click);
            // 
            // pnlHilightColor
            // 
            this.pnlHilightColor.BackColor = System.Drawing.Color.Red;
            this.pnlHilightColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pnlHilightColor, "pnlHilightColor");
            this.pnlHilightColor.Name = "pnlHilightColor";
            // 
            // cbAutoComplete
            // 
            resources.ApplyResources(this.cbAutoComplete, "cbAutoComplete");
            this.cbAutoComplete.Name = "cbAutoComplete";
            this.cbAutoComplete.UseVisualStyleBackColor = true;
            this.cbAutoComplete.CheckedChanged += new System.EventHandler(this.cbAutoComplete_CheckedChanged);
            // 
            // lblApplicationLanguage
            // 
            resources.ApplyResources(this.lblApplicationLanguage, "lblApplicationLanguage");
            this.lblApplicationLanguage.Name = "lblApplicationLanguage";
            // 
            // cbApplicationLanguage
            // 
            this.cbApplicationLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbApplicationLanguage.FormattingEnabled = true;
            resources.ApplyResources(this.cbApplicationLanguage, "cbApplicationLanguage");
            this.cbApplicationLanguage.Name = "cbApplicationLanguage";
            this.cbApplicationLanguage.SelectedIndexChanged += new System.EventHandler(this.cbApplicationLanguage_SelectedIndexChanged);
            // 
            // lblProjectLanguage
            // 
            resources.ApplyResources(this.lblProjectLanguage, "lblProjectLanguage");
            this.lblProjectLanguage.Name = "lblProjectLanguage";
            // 
            // cbProjectLanguage
            // 
            this.cbProjectLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProjectLanguage.FormattingEnabled = true;
            this.cbProjectLanguage.Items.AddRange(new object[] {
            resources.GetString("cbProjectLanguage.Items"),
            resources.GetString("cbProjectLanguage.Items1")});
            resources.ApplyResources(this.cbProjectLanguage, "cbProjectLanguage");
            this.cbProjectLanguage.Name = "cbProjectLanguage";
            this.cbProjectLanguage.SelectedIndexChanged += new System.EventHandler(this.cbProjectLanguage_SelectedIndexChanged);
            // 
            // btnResetEntryColumns
            // 
            resources.ApplyResources(this.btnResetEntryColumns, "btnResetEntryColumns");
            this.btnResetEntryColumns.Name = "btnResetEntryColumns";
            this.btnResetEntryColumns.UseVisualStyleBackColor = true;
            this.btnResetEntryColumns.Click += new System.EventHandler(this.btnResetEntryColumns_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbReviewMatchingForms);
            this.groupBox1.Controls.Add(this.cbReviewMatchingFields);
            this.groupBox1.Controls.Add(this.cbAutoComplete);
            this.groupBox1.Controls.Add(this.btnResetEntryColumns);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbFontSize);
            this.groupBox1.Controls.Add(this.pnlHilightColor);
            this.groupBox1.Controls.Add(this.btnHilightColor);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbReviewMatchingForms
            // 
            resources.ApplyResources(this.cbReviewMatchingForms, "cbReviewMatchingForms");
            this.cbReviewMatchingForms.Name = "cbReviewMatchingForms";
            this.cbReviewMatchingForms.UseVisualStyleBackColor = true;
            this.cbReviewMatchingForms.CheckedChanged += new System.EventHandler(this.cbReviewMatchingForms_CheckedChanged);
            // 
            // cbReviewMatchingFields
            // 
            resources.ApplyResources(this.cbReviewMatchingFields, "cbReviewMatchingFields");
            this.cbReviewMatchingFields.Name = "cbReviewMatchingFields";
            this.cbReviewMatchingFields.UseVisualStyleBackColor = true;
            this.cbReviewMatchingFields.CheckedChanged += new System.EventHandler(this.cbReviewMatchingFields_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblApplicationLanguage);
            this.groupBox2.Controls.Add(this.cbApplicationLanguage);
            this.groupBox2.Controls.Add(this.lblProjectLanguage);
            this.groupBox2.Controls.Add(this.cbProjectLanguage);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // frmOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.frmOptions_Activated);
            this.VisibleChanged += new System.EventHandler(this.frmOptions_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOptions_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
