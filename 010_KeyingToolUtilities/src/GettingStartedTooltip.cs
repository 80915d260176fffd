/*
 * Shows a dismissible help tip inside a speech-bubble outline with an arrow pointing out of one
 * side. GetControlPath builds the outline inset from the client area. SetControlRegion clips the
 * control to that outline on load and on every resize, and OnPaintBackground fills and strokes the
 * same outline, then adds separator lines. ResizeControls shows or hides the help link and resizes
 * the text box to match, both on load and whenever OnlineHelpLink is set. Closing the tip appends
 * its ID to the pipe-separated "NoShowGSTips" setting that CanShowTip reads, then raises
 * GSTooltipClosed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
    public class GettingStartedTooltip : UserControl
    {
        /// <summary>
        /// Each value names the side the arrow sits on, then its position along that side. None
        /// matches no arrow branch, so the outline is a plain box with cut corners.
        /// </summary>
        public enum ArrowType
        {
            None,
            // Arrow on the top
            Top_Left,
            Top_Middle,
            Top_Right,
            // Arrow on the right
            Right_Top,
            Right_Middle,
            Right_Bottom,
            // Arrow on the bottom
            Bottom_Left,
            Bottom_Middle,
            Bottom_Right,
            // Arrow on the left
            Left_Top,
            Left_Middle,
            Left_Bottom
        }

        /// <summary>
        /// For Left and Top positions this is the distance from the start of a side to the arrow
        /// base. For Right and Bottom positions it is the gap left between the base and the far end
        /// of the side.
        /// </summary>
        private const int _arrowOffest = 10;
        /// <summary>
        /// The outline is inset this far on every side so that an arrow tip, which sticks out by
        /// the same amount, still fits inside the client rectangle. It is also half the arrow's
        /// base width of 40.
        /// </summary>
        private const int _borderGap = 20;
        /// <summary>
        /// Pixels kept between the bottom of the text box and the link when the link is visible.
        /// </summary>
        private const int _controlGap = 5;

        private ArrowType _borderArrowType = ArrowType.Right_Middle;
        private Color _borderColor = Color.FromArgb(105, 94, 73);
        private DashStyle _borderDashStyle;
        /// <summary>
        /// Matched exactly and case-sensitively against the entries of the "NoShowGSTips" setting.
        /// </summary>
        private string _gstID;
        private Uri _onlineHelpLink;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitle;
        private BackgroundWorker animationThread;
        private System.Windows.Forms.LinkLabel lnkOnlineHelp;
        private System.Windows.Forms.RichTextBox rtfText;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolTip toolTip;
        private TableLayoutPanel tableLayoutPanel1;

        public GettingStartedTooltip()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this resource string replaces whatever text the
            // designer resources gave the title.
            lblTitle.Text = KeyingToolUtilities.Properties.Resources.GST_HelpGettingStarted;
        }

        public ArrowType BorderArrowType
        {
            get { return _borderArrowType; }
            // Invalidate(true) repaints the child controls too. The clip Region is rebuilt only on
            // Load and SizeChanged, so after load a new arrow type changes the painted outline but
            // not the clipped shape until the size changes.
            set { _borderArrowType = value; Invalidate(true); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(true); }
        }

        public DashStyle BorderDashStyle
        {
            get { return _borderDashStyle; }
            set { _borderDashStyle = value; Invalidate(true); }
        }

        /// <summary>
        /// Check if this tool tip can be displayed (not included in the "Do Not Show Again" exclusion list)
        /// </summary>
        public bool CanShowTip
        {
            get
            {
                // The setting is read and split on '|' on every call. For example, "a|b" gives
                // ["a","b"], and an ID of "b" makes this return false.
                System.Collections.Generic.List<string> noShowTips = new System.Collections.Generic.List<string>(MainForm.Instance.AppSettings["NoShowGSTips"].ToString().Split(new char[] { '|' }));
                return !noShowTips.Contains(_gstID);
            }
        }

        public string ID
        {
            get { return _gstID; }
            set { _gstID = value; }
        }

        public Uri OnlineHelpLink
        {
            get { return _onlineHelpLink; }
            // Calling ResizeControls here makes the text box and link layout follow the presence
            // of a link straight away.
            set { _onlineHelpLink = value; ResizeControls(); }
        }

        public string RtfText
        {
            get { return rtfText.Rtf; }
            // Any value containing the "\rtf1" marker anywhere is loaded as RTF markup, and
            // anything else is shown as plain text. A null value throws on Contains.
            set { if (value.Contains("\\rtf1")) { rtfText.Rtf = value; } else { rtfText.Text = value; } }
        }

        #region Events

        public event EventHandler GSTooltipClosed;

        #endregion

        #region Event Handlers

        private void GettingStartedTooltip_Load(object sender, EventArgs e)
        {
            // The region is clipped first, then the link and text box are laid out for the current
            // OnlineHelpLink.
            SetControlRegion();
            ResizeControls();
        }

        private void GettingStartedTooltip_SizeChanged(object sender, EventArgs e)
        {
            SetControlRegion();
        }

        /// <summary>
        /// Steps run in order: an optional confirmation dialog (shown only when
        /// frmMessage.CanShowForm), hide, persist the exclusion, notify. The dialog result is not
        /// read, so the tip is excluded whatever the user answers.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            string confirmMessage = KeyingToolUtilities.Properties.Resources.GST_ConfirmClose;
            string title = KeyingToolUtilities.Properties.Resources.GST_HelpGettingStarted;
            using (var frmMessage = new frmMessage("GST", confirmMessage, title, false))
            {
                if (frmMessage.CanShowForm)
                {
                    frmMessage.ShowDialog();
                }
            }

            // Hide the control            
            this.Hide();

            // Add the "Don't Show This Tip" to the exclusion list in the settings
            string noShowTips = MainForm.Instance.AppSettings["NoShowGSTips"].ToString();
            System.Collections.Generic.List<string> noShowTipsList = new System.Collections.Generic.List<string>(noShowTips.Split(new char[] { '|' }));
            // Prevents duplicate entries. When the ID is already listed, the string stays
            // unchanged but is still written back and saved.
            if (!noShowTipsList.Contains(_gstID))
            {
                // Avoids a leading separator: an empty setting with ID "c" becomes "c", while
                // "a|b" becomes "a|b|c".
                if (string.IsNullOrEmpty(noShowTips))
                {
                    noShowTips = _gstID;
                }
                else
                {
                    noShowTips = string.Format("{0}|{1}", noShowTips, _gstID);
                }
            }
            MainForm.Instance.AppSettings["NoShowGSTips"] = noShowTips;
            MainForm.Instance.AppSettings.Save();

            // Notify whoever is listening
            if (GSTooltipClosed != null)
            {
                // Raised only after the setting has been saved, so handlers see the updated
                // exclusion list.
                GSTooltipClosed(this, new EventArgs());
            }
        }

        private void linkOnlineHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The same test as ResizeControls uses to show the link, so a hidden link never
            // launches anything.
            if (null != _onlineHelpLink && !string.IsNullOrEmpty(_onlineHelpLink.AbsoluteUri))
            {
                MainForm.LaunchUrl(_onlineHelpLink.AbsoluteUri);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Resize controls based on text
        /// </summary>
        private void ResizeControls()
        {
            if (null != _onlineHelpLink && !string.IsNullOrEmpty(_onlineHelpLink.AbsoluteUri))
            {
                // With a link, the text box ends _controlGap above the link. Without one, it
                // stretches to the link's bottom edge and takes its space. For example, a box at
                // Y=30 and a link at Y=150 with height 15 give a height of 115 with the link and
                // 135 without. rtfText_ContentsResized also writes this height, and whichever runs
                // last wins.
                rtfText.Height = lnkOnlineHelp.Location.Y - rtfText.Location.Y - _controlGap;
                lnkOnlineHelp.Visible = true;
                this.toolTip.SetToolTip(lnkOnlineHelp, _onlineHelpLink.AbsoluteUri);
            }
            else
            {
                rtfText.Height = lnkOnlineHelp.Location.Y + lnkOnlineHelp.Height - rtfText.Location.Y;
                lnkOnlineHelp.Visible = false;
            }
        }

        private void SetControlRegion()
        {
            // Everything outside the path, including the cut corners and the gap around the arrow,
            // becomes transparent and ignores the mouse. BringToFront keeps the bubble above
            // sibling controls.
            GraphicsPath myPath = GetControlPath(this.ClientRectangle);
            this.Region = new Region(myPath);
            this.BringToFront();
        }

        /// <summary>
        /// Traces the outline clockwise from the top-left corner. Each corner is a 3-pixel diagonal
        /// cut, and GraphicsPath joins consecutive segments, so the straight sides come for free.
        /// An arrow is a triangle with a 40-pixel base on the edge and its tip _borderGap outside
        /// it, above the base's midpoint (offset + 20). The caller owns the returned path.
        /// </summary>
        private GraphicsPath GetControlPath(Rectangle rect)
        {
            int angle = 3;

            int left = rect.Left + _borderGap;
            int top = rect.Top + _borderGap;
            int right = rect.Right - _borderGap;
            int bottom = rect.Bottom - _borderGap;

            GraphicsPath path = new GraphicsPath();
            path.AddLine(left, top + angle, left + angle, top);

            // ARROW AT TOP??
            if (ArrowType.Top_Left == _borderArrowType ||
                ArrowType.Top_Middle == _borderArrowType ||
                ArrowType.Top_Right == _borderArrowType)
            {
                // ARROW OFFSET?
                int offset = _arrowOffest;
                if (ArrowType.Top_Middle == _borderArrowType)
                {
                    // Centers the base. For example, a width of 300 gives left 20 and right 280,
                    // so offset is 110. The base then runs from x=130 to x=170, and the tip is at
                    // x=150, the middle of the control.
                    offset = (right - left) / 2 - _borderGap;
                }
                else if (ArrowType.Top_Right == _borderArrowType)
                {
                    // The base ends _arrowOffest pixels before right: left + offset + 40 = right -
                    // 10.
                    offset = right - left - 40 - _arrowOffest;
                }
                path.AddLine(left + offset, top, left + offset + _borderGap, top - _borderGap);
                path.AddLine(left + offset + _borderGap, top - _borderGap, left + offset + 40, top);
            }

            path.AddLine(right - angle, top, right, top + angle);

            // ARROW AT RIGHT??
            if (ArrowType.Right_Top == _borderArrowType ||
                ArrowType.Right_Middle == _borderArrowType ||
                ArrowType.Right_Bottom == _borderArrowType)
            {
                // ARROW OFFSET?
                int offset = _arrowOffest;
                if (ArrowType.Right_Middle == _borderArrowType)
                {
                    offset = (bottom - top) / 2 - _borderGap;
                }
                else if (ArrowType.Right_Bottom == _borderArrowType)
                {
                    offset = bottom - top - 40 - _arrowOffest;
                }
                // Along the right side the path runs downward, so the arrow goes out to the tip at
                // right + _borderGap and back to the edge 40 pixels lower.
                path.AddLine(right, top + offset, right + _borderGap, top + offset + _borderGap);
                path.AddLine(right + _borderGap, top + offset + _borderGap, right, top + offset + 40);
            }

            path.AddLine(right, bottom - angle, right - angle, bottom);

            // ARROW AT BOTTOM??
            if (ArrowType.Bottom_Left == _borderArrowType ||
                ArrowType.Bottom_Middle == _borderArrowType ||
                ArrowType.Bottom_Right == _borderArrowType)
            {
                // ARROW OFFSET?
                int offset = _arrowOffest;
                if (ArrowType.Bottom_Middle == _borderArrowType)
                {
                    offset = (right - left) / 2 - _borderGap;
                }
                else if (ArrowType.Bottom_Right == _borderArrowType)
                {
                    offset = right - left - 40 - _arrowOffest;
                }
                // The bottom side is traced right to left, so the arrow starts at the far end of
                // its base and ends at left + offset.
                path.AddLine(left + offset + 40, bottom, left + offset + _borderGap, bottom + _borderGap);
                path.AddLine(left + offset + _borderGap, bottom + _borderGap, left + offset, bottom);
            }

            path.AddLine(left + angle, bottom, left, bottom - angle);

            // ARROW AT LEFT??
            if (ArrowType.Left_Top == _borderArrowType ||
                ArrowType.Left_Middle == _borderArrowType ||
                ArrowType.Left_Bottom == _borderArrowType)
            {
                // ARROW OFFSET?
                int offset = _arrowOffest;
                if (ArrowType.Left_Middle == _borderArrowType)
                {
                    offset = (bottom - top) / 2 - _borderGap;
                }
                else if (ArrowType.Left_Bottom == _borderArrowType)
                {
                    offset = bottom - top - 40 - _arrowOffest;
                }
                // The left side is traced bottom to top, so this arrow starts at the lower end of
                // its base.
                path.AddLine(left, top + offset + 40, left - _borderGap, top + offset + _borderGap);
                path.AddLine(left - _borderGap, top + offset + _borderGap, left, top + offset);
            }

            // ALL DONE!
            path.CloseFigure();

            return path;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Start with the arrow shape
            Graphics g = e.Graphics;
            // Replaces the default background painting: fill the outline with BackColor, stroke
            // it, touch up the arrows, then draw the light separator lines. The Region clips
            // anything drawn outside the outline.
            Rectangle rect = this.ClientRectangle;
            using (GraphicsPath path = GetControlPath(rect))
            {
                // Fill the path with our color
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                    g.FillPath(brush, path);

                // Draw a highlighted border around it
                using (Pen pen = new Pen(_borderColor))
                {
                    pen.DashStyle = _borderDashStyle;
                    // Inset keeps the 2-pixel stroke inside the path, where the clip region cannot
                    // cut it off.
                    pen.Alignment = PenAlignment.Inset;
                    pen.Width = 2;
                    g.DrawPath(pen, path);

                    // Draw touchups over the arrows (since the .Alignment=Center will
                    // leave part of the line clipped
                    DrawArrowTouchups(g, pen, rect);
                }

                // One pen serves both separators. Each helper sets its own alignment and width, so
                // neither relies on the state the other leaves behind.
                using (Pen pen = new Pen(Color.FromArgb(218, 208, 181)))
                {
                    // Then draw a line underneath the title
                    DrawTitleLine(g, pen);

                    // Then draw a line above the link
                    DrawLinkLine(g, pen);
                }
            }
        }

        private void DrawTitleLine(Graphics g, Pen pen)
        {
            pen.Alignment = PenAlignment.Center;
            pen.Width = 1;

            // The label and text box positions are relative to tableLayoutPanel1, so both points
            // are mapped through screen coordinates into this control's client space. The line
            // sits 2 pixels below the label and runs from the label's left edge to the text box's
            // right edge.
            Point start = new Point(lblTitle.Location.X, lblTitle.Location.Y + lblTitle.Height + 2);
            Point end = new Point(rtfText.Location.X + rtfText.Width, lblTitle.Location.Y + lblTitle.Height + 2);
            start = this.PointToClient(tableLayoutPanel1.PointToScreen(start));
            end = this.PointToClient(tableLayoutPanel1.PointToScreen(end));

            g.DrawLine(pen, start, end);
        }

        private void DrawLinkLine(Graphics g, Pen pen)
        {
            // The same condition as ResizeControls, so the separator appears only when the link is
            // visible.
            if (null != _onlineHelpLink && !string.IsNullOrEmpty(_onlineHelpLink.AbsoluteUri))
            {
                pen.Alignment = PenAlignment.Center;
                pen.Width = 1;

                g.DrawLine(pen,
                           rtfText.Location.X,
                           lnkOnlineHelp.Location.Y - 2,
                           rtfText.Location.X + rtfText.Width,
                           lnkOnlineHelp.Location.Y - 2);
            }
        }

        /// <summary>
        /// Recomputes the same offsets as GetControlPath and redraws arrow edges shifted by a pixel
        /// or two. Top arrows get their right edge, right arrows both edges, bottom arrows one
        /// edge, and left arrows nothing.
        /// </summary>
        private void DrawArrowTouchups(Graphics g, Pen pen, Rectangle rect)
        {
            int left = rect.Left + _borderGap;
            int top = rect.Top + _borderGap;
            int right = rect.Right - _borderGap;
            int bottom = rect.Bottom - _borderGap;

            // ARROW AT TOP??
            if (ArrowType.Top_Left == _borderArrowType ||
                ArrowType.Top_Middle == _borderArrowType ||
                ArrowType.Top_Right == _borderArrowType)
            {
                // ARROW OFFSET?
                int offset = _arrowOffest;
                if (ArrowType.Top_Middle == _borderArrowType)
                {
                    offset = (right - left) / 2 - _borderGap;
                }
                else if (ArrowType.Top_Right == _borderArrowType)
                {
                    offset = right - left - 40 - _arrowOffest;
                }
                // Shifted one pixel left and one down along the edge from the tip back to the base
                // end.
                g.DrawLine(pen,
                           left + offset + _borderGap - 1,
                           top - _borderGap + 1,
                           left + offset + 40 - 1,
                           top + 1);
            }

            // ARROW AT RIGHT??
            if (ArrowType.Right_Top == _borderArrowType ||
                ArrowType.Right_Middle == _borderArrowType ||
                ArrowType.Right_Bottom == _borderArrowType)
            {
                // ARROW OFFSET?
                int offset = _arrowOffest;
                if (ArrowType.Right_Middle == _borderArrowType)
                {
                    offset = (bottom - top) / 2 - _borderGap;
                }
                else if (ArrowType.Right_Bottom == _borderArrowType)
                {
                    offset = bottom - top - 40 - _arrowOffest;
                }
                // Two strokes, one per arrow edge, each nudged one pixel toward the inside.
                g.DrawLine(pen,
                           right - 1,
                           top + offset + 1,
                           right + _borderGap - 1,
                           top + offset + _borderGap + 1);
                g.DrawLine(pen,
                           right + _borderGap - 1,
                           top + offset + _borderGap - 1,
                           right - 1,
                           top + offset + 40 - 1);
            }

            // ARROW AT BOTTOM??
            if (ArrowType.Bottom_Left == _borderArrowType ||
                ArrowType.Bottom_Middle == _borderArrowType ||
                ArrowType.Bottom_Right == _borderArrowType)
            {
                // ARROW OFFSET?
                int offset = _arrowOffest;
                if (ArrowType.Bottom_Middle == _borderArrowType)
                {
                    offset = (right - left) / 2 - _borderGap;
                }
                else if (ArrowType.Bottom_Right == _borderArrowType)
                {
                    offset = right - left - 40 - _arrowOffest;
                }
                // Shifted 2 pixels up along the edge from the far base end to the tip.
                g.DrawLine(pen,
                           left + offset + 40,
                           bottom - 2,
                           left + offset + _borderGap,
                           bottom + _borderGap - 2);
            }
        }

        /// <summary>
        /// Makes the text box as tall as its content, so it grows or shrinks with the text set
        /// through RtfText.
        /// </summary>
        private void rtfText_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            rtfText.Height = e.NewRectangle.Height;
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds the ToolTip, which is disposed here. The child controls are
                // disposed by the base class.
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GettingStartedTooltip));
            this.lblTitle = new System.Windows.Forms.Label();
            this.lnkOnlineHelp = new System.Windows.Forms.LinkLabel();
            this.animationThread = new BackgroundWorker();
            this.rtfText = new System.Windows.Forms.RichTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AccessibleDescription = null;
            this.lblTitle.AccessibleName = null;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(94)))), ((int)(((byte)(73)))));
            this.lblTitle.Name = "lblTitle";
            this.toolTip.SetToolTip(this.lblTitle, resources.GetString("lblTitle.ToolTip"));
            this.lblTitle.UseMnemonic = false;
            // 
            // lnkOnlineHelp
            // 
            this.lnkOnlineHelp.AccessibleDescription = null;
            this.lnkOnlineHelp.AccessibleName = null;
            resources.ApplyResources(this.lnkOnlineHelp, "lnkOnlineHelp");
            this.lnkOnlineHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkOnlineHelp.Font = null;
            this.lnkOnlineHelp.Name = "lnkOnlineHelp";
            this.lnkOnlineHelp.TabStop = true;
            this.toolTip.SetToolTip(this.lnkOnlineHelp, resources.GetString("lnkOnlineHelp.ToolTip"));
            this.lnkOnlineHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOnlineHelp_LinkClicked);
            // 
            // animationThread
            // 
            this.animationThread.WorkerReportsProgress = true;
            // 
            // rtfText
            // 
            this.rtfText.AccessibleDescription = null;
            this.rtfText.AccessibleName = null;
            resources.ApplyResources(this.rtfText, "rtfText");
            this.rtfText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.rtfText.BackgroundImage = null;
            this.rtfText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.rtfText, 2);
            this.rtfText.Name = "rtfText";
            this.rtfText.ReadOnly = true;
            this.rtfText.ShortcutsEnabled = false;
            this.rtfText.TabStop = false;
            this.toolTip.SetToolTip(this.rtfText, resources.GetString("rtfText.ToolTip"));
            this.rtfText.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.rtfText_ContentsResized);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.toolTip.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.rtfText, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lnkOnlineHelp, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // GettingStartedTooltip
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GettingStartedTooltip";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.GettingStartedTooltip_Load);
            this.SizeChanged += new System.EventHandler(this.GettingStartedTooltip_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
