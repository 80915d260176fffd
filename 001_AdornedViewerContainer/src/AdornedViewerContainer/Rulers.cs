/*
 * Hosts an image viewer inside a control that can draw 16-pixel rulers along its top and left
 * edges and lay draggable guide lines over the viewer. Guide positions live in two integer lists,
 * and a fixed pool of 50 Guide/GuideButton pairs per direction is created up front. List entry i
 * (below 50) is shown by pool slot i, so DrawGuides (which also makes lines visible) or
 * RefreshGuides (which only moves them and hides unused slots) must run after any list change.
 * Clicks on the ruler strips add or remove guides, drags flow back through the moved handlers, and
 * the corner menu clears guides or toggles one extra orange auto guide whose button height follows
 * the viewer's zoom. OnPaint both draws the rulers and sizes the viewer to sit inside them or fill
 * the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using KeyingToolUtilities;

namespace AdornedViewerContainer
{
    public partial class Rulers : Control
    {
        /// <summary>
        /// Raised from OnPaint when it turns the rulers off because the viewer would get a zero
        /// width or height.
        /// </summary>
        public event EventHandler<EventArgs> GuidesDisabledByPaint;
        /// <summary>
        /// Relayed from the auto guide button's own scroll-amount event.
        /// </summary>
        public event EventHandler<EventArgs> AutoGuideScrollAmountChanged;
        /// <summary>
        /// Raised at the end of every guide or button drag, not only the auto guide's, before the
        /// guides are redrawn.
        /// </summary>
        public event EventHandler<EventArgs> AutoGuidePositionChanged;

        #region Private data members

        #region Public Members

        /// <summary>
        /// Gates the auto guide. Setting false disables and unchecks the corner menu item, and the
        /// uncheck raises CheckedChanged, which hides the auto guide line and button. Setting true
        /// only stores the flag; the item's Enabled state is not restored here.
        /// </summary>
        public bool AutoGuideEnabled
        {
            get
            {
                return m_bAutoGuideEnabled;
            }
            set
            {
                m_bAutoGuideEnabled = value;
                if (!m_bAutoGuideEnabled)
                {
                    itemAutoGuide.Enabled = false;
                    itemAutoGuide.Checked = false;
                    itemAutoGuide.PerformClick();
                }
            }
        }
        /// <summary>
        /// Reports the auto guide line's Visible state, which in Windows Forms reads false whenever
        /// a parent is hidden, even if the menu item is checked.
        /// </summary>
        public bool AutoGuideOn
        {
            get
            {
                return m_autoGuide.Visible;
            }
        }
        /// <summary>
        /// Vertical client position of the auto guide in pixels. The setter repositions through
        /// RefreshGuides, which moves the line but never makes it visible.
        /// </summary>
        public int AutoGuideRulerYPosition
        {
            get
            {
                return m_autoGuidePos;
            }
            set
            {
                m_autoGuidePos = value;
                RefreshGuides();
            }
        }
        /// <summary>
        /// Unscaled scroll amount stored on the auto guide button; the button's drawn height is
        /// this value times the viewer zoom, recomputed in m_ImageViewer_Invalidated.
        /// </summary>
        public int AutoGuideScrollHeight
        {
            get
            {
                return m_btnAutoGuide.AutoGuideScrollAmount;
            }
            set
            {
                m_btnAutoGuide.AutoGuideScrollAmount = value;
                RefreshGuides();
            }
        }
        /// <summary>
        /// The setter keeps the caller's list itself, so later changes through either reference are
        /// shared. Entry i is drawn by pool slot i, the list is not sorted, and entries past the
        /// 50th are never drawn. Nothing is redrawn until DrawGuides or RefreshGuides is called.
        /// </summary>
        public List<int> HorizontalGuides
        {
            get
            {
                return m_horizGuides;
            }
            set
            {
                m_horizGuides = value;
            }
        }
        /// <summary>
        /// Same contract as HorizontalGuides, holding X positions for vertical guides.
        /// </summary>
        public List<int> VerticalGuides
        {
            get
            {
                return m_vertiGuides;
            }
            set
            {
                m_vertiGuides = value;
            }
        }
        /// <summary>
        /// Stored only; the shown code applies the guide color to the pooled guide controls only in
        /// the constructor, so later changes do not recolor them.
        /// </summary>
        public Color GuideColor
        {
            get
            {
                return m_guideColor;
            }
            set
            {
                m_guideColor = value;
            }
        }
        /// <summary>
        /// Stored only, like GuideColor; the auto guide and its button take the initial orange in
        /// the constructor.
        /// </summary>
        public Color AutoGuideColor
        {
            get
            {
                return m_autoGuideColor;
            }
            set
            {
                m_autoGuideColor = value;
            }
        }
        /// <summary>
        /// Setting this repaints at once by calling OnPaint with a Graphics made from the window
        /// handle, which moves the viewer and draws or hides the rulers, then DrawGuides lays out
        /// the guides. Reading Handle creates the window if it does not exist yet.
        /// </summary>
        public bool ShowRulers
        {
            get
            {
                return m_bShowRulers;
            }
            set
            {
                m_bShowRulers = value;

                Graphics g = Graphics.FromHwnd(Handle);
                OnPaint(new System.Windows.Forms.PaintEventArgs(g, ClientRectangle));
                DrawGuides();

                // Show RULERS message if applicable
                if (this.Visible && m_bShowRulers && !this.DesignMode)
                {
                    // When rulers are switched on while visible at run time, an information dialog
                    // is offered; frmMessage.CanShowForm decides whether it actually opens.
                    using (frmMessage message = new frmMessage("Rulers", AdornedViewerContainer.Properties.Resources.Rulers,
                        AdornedViewerContainer.Properties.Resources.Information, false))
                    {
                        if (message.CanShowForm)
                            message.ShowDialog();
                    }
                }
            }
        }

        #endregion

        #region Protected Members

        #endregion

        #region Private Members

        // Guide data lists
        List<int> m_horizGuides = new List<int>();
        /// <summary>
        /// Positions are in this control's client coordinates, the same ones clicks and drags use:
        /// horizontal guides store Y, vertical guides store X.
        /// </summary>
        List<int> m_vertiGuides = new List<int>();

        // Guide cosmetic characteristics
        Color m_guideColor = Color.SteelBlue;
        Color m_autoGuideColor = Color.Orange;

        // Miscellaneous data members
        int m_rulerSize = 16;
        /// <summary>
        /// Line thickness in pixels: ordinary guides are 1 px, the auto guide 2 px; the ruler
        /// strips are m_rulerSize (16) px wide.
        /// </summary>
        int m_guideThickness = 1;
        int m_autoGuideThickness = 2;
        /// <summary>
        /// Zero means unset: DrawGuides and RefreshGuides replace 0 with Height / 2, e.g. 200 on a
        /// 400 px control, so the auto guide cannot be kept at Y = 0.
        /// </summary>
        int m_autoGuidePos = 0;

        // Control to be laid over the ruler panel
        Control m_ImageViewer;

        // Arrays of guide controls
        // There will always be 50 of each type of guide
        const int MAXHORIZGUIDES = 50;
        /// <summary>
        /// Pool sizes; OnMouseClick refuses new guides once a list holds this many.
        /// </summary>
        const int MAXVERTIGUIDES = 50;
        /// <summary>
        /// Filled in the constructor and never replaced, so every slot can be indexed without a
        /// null check.
        /// </summary>
        Guide[] m_guiHorizGuides = new Guide[MAXHORIZGUIDES];
        GuideButton[] m_guiHorizButtons = new GuideButton[MAXHORIZGUIDES];
        Guide[] m_guiVertiGuides = new Guide[MAXVERTIGUIDES];
        GuideButton[] m_guiVertiButtons = new GuideButton[MAXVERTIGUIDES];

        // Autoguide ruler
        bool m_bAutoGuideEnabled;
        /// <summary>
        /// Extra horizontal guide with ID 999, kept out of the guide lists; its Y lives in
        /// m_autoGuidePos.
        /// </summary>
        Guide m_autoGuide;
        GuideButton m_btnAutoGuide;

        // Boolean
        bool m_bShowRulers;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Builds every guide control up front, hidden, so showing a guide is only a move and a
        /// visibility change. Each guide and its button share the same ID and moved handler, so
        /// dragging either one moves the same list entry.
        /// </summary>
        public Rulers()
        {
            InitializeComponent();

            // Create the guide arrays...
            // Horizontal...
            for (int i = 0; i < MAXHORIZGUIDES; i++)
            {
                Guide guide = new Guide(Guide.Mode.HORIZONTAL, i);
                guide.GuideMoved += new EventHandler<Guide.GuideMovedEventArgs>(guide_HGuideMoved);
                guide.BeginMove += new EventHandler<EventArgs>(m_guide_BeginMove);
                guide.EndMove += new EventHandler<EventArgs>(m_guide_EndMove);
                guide.BackColor = m_guideColor;
                guide.Height = m_guideThickness;
                // Initial length uses the size at construction: width minus the ruler, a vertical
                // scroll bar's width and 2 px, e.g. 500 - 16 - 17 - 2 = 465. Rulers_Resize_1
                // recomputes it.
                guide.Width = Width - m_rulerSize - SystemInformation.VerticalScrollBarWidth - 2;
                guide.Visible = false;
                Controls.Add(guide);
                m_guiHorizGuides[i] = guide;

                GuideButton button = new GuideButton(Guide.Mode.HORIZONTAL, i);
                button.GuideMoved += new EventHandler<Guide.GuideMovedEventArgs>(guide_HGuideMoved);
                button.BeginMove += new EventHandler<EventArgs>(m_guide_BeginMove);
                button.EndMove += new EventHandler<EventArgs>(m_guide_EndMove);
                button.GuideButtonClicked += new EventHandler<GuideButton.GuideButtonEventArgs>(b_HGuideButtonClicked);
                button.Width = m_rulerSize;
                // Buttons are 5 px tall; DrawGuides places them at pos - 2, so they span pos - 2
                // to pos + 2 around the 1 px line.
                button.Height = 5;
                button.Visible = false;
                Controls.Add(button);
                m_guiHorizButtons[i] = button;
            }

            // Vertical...
            for (int i = 0; i < MAXVERTIGUIDES; i++)
            {
                Guide guide = new Guide(Guide.Mode.VERTICAL, i);
                guide.GuideMoved += new EventHandler<Guide.GuideMovedEventArgs>(guide_VGuideMoved);
                guide.BeginMove += new EventHandler<EventArgs>(m_guide_BeginMove);
                guide.EndMove += new EventHandler<EventArgs>(m_guide_EndMove);
                guide.Visible = false;
                guide.BackColor = m_guideColor;
                guide.Width = m_guideThickness;
                guide.Height = Height - m_rulerSize - SystemInformation.HorizontalScrollBarHeight - 2;

                Controls.Add(guide);
                m_guiVertiGuides[i] = guide;

                GuideButton button = new GuideButton(Guide.Mode.VERTICAL, i);
                button.GuideMoved += new EventHandler<Guide.GuideMovedEventArgs>(guide_VGuideMoved);
                button.BeginMove += new EventHandler<EventArgs>(m_guide_BeginMove);
                button.EndMove += new EventHandler<EventArgs>(m_guide_EndMove);
                button.GuideButtonClicked += new EventHandler<GuideButton.GuideButtonEventArgs>(b_VGuideButtonClicked);
                button.Height = m_rulerSize;
                button.Width = 5;
                button.Visible = false;
                Controls.Add(button);
                m_guiVertiButtons[i] = button;
            }

            // Autoguide ruler
            m_autoGuide = new Guide(Guide.Mode.HORIZONTAL, 999);
            // The auto guide reuses the horizontal moved handler, which recognises it by reference
            // to update m_autoGuidePos.
            m_autoGuide.GuideMoved += new EventHandler<Guide.GuideMovedEventArgs>(guide_HGuideMoved);
            m_autoGuide.BeginMove += new EventHandler<EventArgs>(m_guide_BeginMove);
            m_autoGuide.EndMove += new EventHandler<EventArgs>(m_guide_EndMove);
            m_autoGuide.BackColor = m_autoGuideColor;
            m_autoGuide.Height = m_autoGuideThickness;
            m_autoGuide.Width = Width - m_rulerSize - SystemInformation.VerticalScrollBarWidth - 2;
            m_autoGuide.Visible = false;
            Controls.Add(m_autoGuide);

            // The auto guide button is 22 px wide, wider than the 16 px ruler; its height is set
            // later from the zoomed scroll amount.
            m_btnAutoGuide = new GuideButton(Guide.Mode.HORIZONTAL, 999, true, 50);
            m_btnAutoGuide.GuideMoved += new EventHandler<Guide.GuideMovedEventArgs>(guide_HGuideMoved);
            m_btnAutoGuide.BeginMove += new EventHandler<EventArgs>(m_guide_BeginMove);
            m_btnAutoGuide.EndMove += new EventHandler<EventArgs>(m_guide_EndMove);
            // Clicks on this button reach b_HGuideButtonClicked, which ignores them, so the auto
            // guide cannot be deleted that way.
            m_btnAutoGuide.GuideButtonClicked += new EventHandler<GuideButton.GuideButtonEventArgs>(b_HGuideButtonClicked);
            m_btnAutoGuide.AutoGuideScrollAmountChanged += new EventHandler<GuideButton.AutoGuideScrollAmountChangedEventArgs>(m_btnAutoGuide_AutoGuideScrollAmountChanged);
            m_btnAutoGuide.BackColor = m_autoGuideColor;
            m_btnAutoGuide.Width = (m_rulerSize + 6);
            m_btnAutoGuide.Visible = false;
            Controls.Add(m_btnAutoGuide);

            // Hooked here rather than in InitializeComponent; the uncheck in AutoGuideEnabled
            // relies on this handler to hide the auto guide.
            this.itemAutoGuide.CheckedChanged += new EventHandler(itemAutoGuide_CheckedChanged);
        }

        void m_btnAutoGuide_AutoGuideScrollAmountChanged(object sender, GuideButton.AutoGuideScrollAmountChangedEventArgs e)
        {
            RaiseAutoGuideScrollAmountChanged();
        }

        /// <summary>
        /// Redrawing at the end of a drag makes the buttons that m_guide_BeginMove hid visible
        /// again and shows the guides at their final positions.
        /// </summary>
        void m_guide_EndMove(object sender, EventArgs e)
        {
            RaiseAutoGuidePositionChanged();
            DrawGuides();
        }

        /// <summary>
        /// Hides every button while a guide is dragged; the RefreshGuides calls made during the
        /// drag never show them again.
        /// </summary>
        void m_guide_BeginMove(object sender, EventArgs e)
        {
            this.HideGuideButtons();
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Shows or hides the auto guide pair straight from the check state; Refresh paints them
        /// now instead of waiting for the next paint, and their location is left as it was.
        /// </summary>
        private void itemAutoGuide_CheckedChanged(object sender, EventArgs e)
        {
            m_btnAutoGuide.Visible = itemAutoGuide.Checked;
            m_autoGuide.Visible = itemAutoGuide.Checked;
            m_btnAutoGuide.Refresh();
            m_autoGuide.Refresh();
        }

        /// <summary>
        /// Runs on every invalidation of the viewer, which must be an ObvaLio.ImageViewerControl or
        /// the cast throws. The button height is zoom percent / 100 times the scroll amount,
        /// rounded: at 150 % and an amount of 50 the height is 75.
        /// </summary>
        void m_ImageViewer_Invalidated(object sender, InvalidateEventArgs e)
        {
            int scrollSize = System.Convert.ToInt32(System.Math.Round
            (((double)((ObvaLio.ImageViewerControl)m_ImageViewer).ZoomPercent * 0.01) * (double)m_btnAutoGuide.AutoGuideScrollAmount));

            // Only a changed height triggers RefreshGuides. That call refreshes the viewer, which
            // invalidates it and re-enters this handler, so without this check the two would call
            // each other without end.
            if (m_btnAutoGuide.Height != scrollSize)
            {
                m_btnAutoGuide.Height = scrollSize;
                RefreshGuides();
            }
            m_btnAutoGuide.Invalidate();
        }

        /// <summary>
        /// Removes the clicked guide from the list; later entries shift down one index and so move
        /// to the previous pool slot, and RefreshGuides hides the slot left over at the end.
        /// </summary>
        private void b_VGuideButtonClicked(object sender, GuideButton.GuideButtonEventArgs e)
        {
            if (!(sender is GuideButton) || sender as GuideButton != m_btnAutoGuide)
            {
                m_vertiGuides.RemoveAt(e.ID);
                RefreshGuides();
            }
        }

        /// <summary>
        /// Horizontal counterpart of b_VGuideButtonClicked; the auto guide button is wired here, so
        /// the sender test is what keeps its ID 999 away from RemoveAt.
        /// </summary>
        private void b_HGuideButtonClicked(object sender, GuideButton.GuideButtonEventArgs e)
        {
            if (!(sender is GuideButton) || sender as GuideButton != m_btnAutoGuide)
            {
                m_horizGuides.RemoveAt(e.ID);
                RefreshGuides();
            }
        }

        /// <summary>
        /// Applies a drag delta to the vertical guide's X; the index check skips IDs outside the
        /// list. A guide dragged left past the ruler edge, e.g. X 20 with delta -6 giving 14 &lt;
        /// 16, gets SimulateMouseUp on its sender, the cursor reset, and is deleted.
        /// </summary>
        private void guide_VGuideMoved(object sender, Guide.GuideMovedEventArgs e)
        {
            if (m_vertiGuides.Count >= e.ID + 1 && e.ID >= 0 )
            {
                m_vertiGuides[e.ID] += e.Delta;
                if (m_vertiGuides[e.ID] < m_rulerSize)
                {
                    (sender as Guide).SimulateMouseUp();
                    this.Cursor = Cursors.Default;
                    m_vertiGuides.RemoveAt(e.ID);
                }
            }
            RefreshGuides();
        }

        /// <summary>
        /// Handles drags of horizontal guides and of the auto guide pair, told apart by reference.
        /// </summary>
        private void guide_HGuideMoved(object sender, Guide.GuideMovedEventArgs e)
        {
            if (sender == (object)m_autoGuide || sender == (object)m_btnAutoGuide)
                {
                    m_autoGuidePos += e.Delta;
                    // Clamps the auto guide near the bottom: with Height 400 and a 17 px scroll
                    // bar, a position of 379 or more becomes 377. At the top, 16 or less becomes
                    // 17, just below the ruler.
                    if (m_autoGuidePos >= Height - (SystemInformation.HorizontalScrollBarHeight + 4))
                        m_autoGuidePos = Height - (SystemInformation.HorizontalScrollBarHeight + 6);
                    if (m_autoGuidePos <= m_rulerSize)
                        m_autoGuidePos = m_rulerSize + 1;
                }

            // The auto guide pair carries ID 999, so this branch applies to it only if the list
            // holds 1000 or more entries; ordinary guides update their own entry and are deleted
            // once dragged above the ruler.
            if (m_horizGuides.Count >= e.ID + 1 && e.ID >= 0 )
            {
                m_horizGuides[e.ID] += e.Delta;
                if (m_horizGuides[e.ID] < m_rulerSize)
                {
                    (sender as Guide).SimulateMouseUp();
                    this.Cursor = Cursors.Default;
                    m_horizGuides.RemoveAt(e.ID);
                }
            }
            RefreshGuides();
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Hides the auto button and all pooled buttons, then repositions guides and repaints at
        /// once.
        /// </summary>
        private void HideGuideButtons()
        {
            m_btnAutoGuide.Visible = false;
            for (int i = 0; i < m_guiHorizButtons.Length; i++)
                m_guiHorizButtons[i].Visible = false;
            for (int j = 0; j < m_guiVertiButtons.Length; j++)
                m_guiVertiButtons[j].Visible = false;
            RefreshGuides();
            this.Refresh();
        }

        /// <summary>
        /// The left strip (X up to 16, Y from 16) toggles a horizontal guide at exactly the clicked
        /// Y: an entry with that value is removed, otherwise one is added if fewer than 50 exist.
        /// The top strip does the same with X. Because the first two tests claim the shared edges,
        /// the corner branch runs only when X and Y are both below 16.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.X <= m_rulerSize && e.Y >= m_rulerSize)
            {
                if (m_horizGuides.Contains(e.Y))
                    m_horizGuides.Remove(e.Y);
                else if (m_horizGuides.Count < MAXHORIZGUIDES)
                    m_horizGuides.Add(e.Y);
            }
            else if (e.Y <= m_rulerSize && e.X >= m_rulerSize)
            {
                if (m_vertiGuides.Contains(e.X))
                    m_vertiGuides.Remove(e.X);
                else if (m_vertiGuides.Count < MAXVERTIGUIDES)
                    m_vertiGuides.Add(e.X);
            }
            else if (e.Y <= m_rulerSize && e.X <= m_rulerSize)
            {
                // Show corner button menu...
                cornerButtonMenu.Show(this, new System.Drawing.Point(m_rulerSize, m_rulerSize));
            }
            // DrawGuides rather than RefreshGuides, so a newly added guide becomes visible.
            DrawGuides();
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Each Raise method checks for subscribers first, since invoking an event with no handlers
        /// would throw on null.
        /// </summary>
        private void RaiseGuidesDisabledByPaint()
        {
            if (this.GuidesDisabledByPaint != null)
                this.GuidesDisabledByPaint(this, new EventArgs());
        }

        private void RaiseAutoGuideScrollAmountChanged()
        {
            if (this.AutoGuideScrollAmountChanged != null)
                this.AutoGuideScrollAmountChanged(this, new EventArgs());
        }

        private void RaiseAutoGuidePositionChanged()
        {
            if (this.AutoGuidePositionChanged != null)
                this.AutoGuidePositionChanged(this, new EventArgs());
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Renders the ruler controls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The viewer is laid out again on every paint: with rulers it starts at (17, 17) and
            // loses 17 px each way, e.g. a 400 x 300 control gives a 383 x 283 viewer; without
            // rulers it fills the control.
            if (m_ImageViewer != null)
            {
                m_ImageViewer.Dock = DockStyle.None;
                if (m_bShowRulers)
                {
                    m_ImageViewer.Location = new Point(m_rulerSize + 1, m_rulerSize + 1);
                    m_ImageViewer.Size = new Size(this.Width - (m_rulerSize + 1),
                                                  this.Height - (m_rulerSize + 1));

                    // Guard against the imaging bug when image becomes tiny...
                    if (m_ImageViewer.Size.Width == 0 || m_ImageViewer.Size.Height == 0)
                    {
                        // A control only 17 px wide or tall leaves the viewer zero-sized. Rulers
                        // are then switched off and listeners told; this same paint skips the
                        // rulers and hides the guides, and the next paint lays the viewer over the
                        // whole control.
                        m_bShowRulers = false;
                        RaiseGuidesDisabledByPaint();
                    }
                }
                else
                {
                    m_ImageViewer.Location = new Point(0, 0);
                    m_ImageViewer.Size = new Size(this.Width, this.Height);
                }
            }

            if (m_bShowRulers)
            {
                Graphics g = null;
                g = pe.Graphics;
                g.SmoothingMode = SmoothingMode.None;

                // The ruler strips are 16 px bands on the top and left edges, overlapping in the
                // corner square.
                using (SolidBrush whiteBrush = new SolidBrush(Color.White))
                {
                    Rectangle horiz = new Rectangle(new Point(0, 0), new Size(this.Width, m_rulerSize));
                    Rectangle verti = new Rectangle(new Point(0, 0), new Size(m_rulerSize, this.Height));

                    using (Pen p = new Pen(Color.Black, 1f))
                    {
                        g.DrawRectangle(p, horiz);
                        g.FillRectangle(whiteBrush, horiz);
                        g.DrawRectangle(p, verti);
                        g.FillRectangle(whiteBrush, verti);

                        // Every 5 px a short tick runs 5 px in from the inner edge, and every 50
                        // px a full-height tick; each black tick has a light-gray line one pixel
                        // after it. At multiples of 50 both tests pass, so the long tick is drawn
                        // over the short one.
                        for (int i = 0; i < horiz.Width; i++)
                        {
                            if (i % 5 == 0)
                            {
                                g.DrawLine(p, new Point(i, m_rulerSize - 5),
                                    new Point(i, m_rulerSize));
                                g.DrawLine(Pens.LightGray, new Point(i + 1, m_rulerSize - 4),
                                    new Point(i + 1, m_rulerSize - 1));
                            }
                            if (i % 50 == 0)
                            {
                                g.DrawLine(p, new Point(i, 0), new Point(i, m_rulerSize));
                                g.DrawLine(Pens.LightGray, new Point(i + 1, 1), new Point(i + 1, m_rulerSize - 1));
                            }
                        }

                        // Same tick pattern down the left strip.
                        for (int i = 0; i < verti.Height; i++)
                        {
                            if (i % 5 == 0)
                            {
                                g.DrawLine(p, new Point(m_rulerSize - 5, i),
                                    new Point(m_rulerSize, i));
                                g.DrawLine(Pens.LightGray, new Point(m_rulerSize - 4, i + 1),
                                    new Point(m_rulerSize - 1, i + 1));
                            }
                            if (i % 50 == 0)
                            {
                                g.DrawLine(p, new Point(0, i), new Point(m_rulerSize, i));
                                g.DrawLine(Pens.LightGray, new Point(1, i + 1), new Point(m_rulerSize - 1, i + 1));
                            }
                        }

                    }

                    // Corner button...
                    Rectangle corner = new Rectangle(new Point(0, 0), new Size(m_rulerSize, m_rulerSize));
                    using (Pen cornerPen = new Pen(Color.Gray, 1f))
                    {
                        g.DrawRectangle(cornerPen, corner);
                        g.FillRectangle(whiteBrush, corner);
                    }

                    // Dotted lines...
                    using (Pen darksPen = new Pen(Color.Black, 1f))
                    {
                        darksPen.DashStyle = DashStyle.Dot;
                        // Two dotted lines cross the corner square 4 px from its inner edges.
                        g.DrawLine(darksPen, m_rulerSize - 4, 0, m_rulerSize - 4, m_rulerSize);
                        g.DrawLine(darksPen, 0, m_rulerSize - 4, m_rulerSize, m_rulerSize - 4);
                    }
                }
            }
            else
            {
                // Without rulers every guide control and the auto guide pair are hidden; the lists
                // keep their values, so DrawGuides can show them again later.
                for (int i = 0; i < m_guiHorizGuides.Length; i++)
                {
                    m_guiHorizGuides[i].Visible = false;
                    m_guiHorizButtons[i].Visible = false;
                }
                for (int j = 0; j < m_guiVertiGuides.Length; j++)
                {
                    m_guiVertiGuides[j].Visible = false;
                    m_guiVertiButtons[j].Visible = false;
                }

                m_autoGuide.Visible = false;
                m_btnAutoGuide.Visible = false;
            }

            base.OnPaint(pe);
        }

        /// <summary>
        /// Full layout: slot i is moved to list entry i, given its resize cursor, made visible and
        /// brought above the viewer, while unused slots are hidden. The auto guide is shown only
        /// while the menu item is checked, then the viewer is refreshed.
        /// </summary>
        public void DrawGuides()
        {
            for (int i = 0; i < m_guiHorizGuides.Length; i++)
            {
                if (m_horizGuides.Count >= i + 1)
                {
                    int pos = m_horizGuides[i];
                    m_guiHorizGuides[i].Location = new Point(m_rulerSize + 1, pos);
                    m_guiHorizGuides[i].Cursor = Cursors.HSplit;
                    m_guiHorizGuides[i].Visible = true;
                    // BringToFront keeps the line above the viewer, which is a sibling in the same
                    // Controls collection.
                    m_guiHorizGuides[i].BringToFront();
                    m_guiHorizButtons[i].Location = new Point(0, pos - 2);
                    m_guiHorizButtons[i].Visible = true;
                }
                else
                {
                    m_guiHorizGuides[i].Visible = false;
                    m_guiHorizButtons[i].Visible = false;
                }
            }
            for (int i = 0; i < m_guiVertiGuides.Length; i++)
            {
                if (m_vertiGuides.Count >= i + 1)
                {
                    int pos = m_vertiGuides[i];
                    m_guiVertiGuides[i].Location = new Point(pos, m_rulerSize + 1);
                    m_guiVertiGuides[i].Cursor = Cursors.VSplit;
                    m_guiVertiGuides[i].Visible = true;
                    m_guiVertiGuides[i].BringToFront();
                    m_guiVertiButtons[i].Location = new Point(pos - 2, 0);
                    m_guiVertiButtons[i].Visible = true;
                }
                else
                {
                    m_guiVertiGuides[i].Visible = false;
                    m_guiVertiButtons[i].Visible = false;
                }
            }
            if (itemAutoGuide.Checked)
            {
                if (m_autoGuidePos == 0)
                    m_autoGuidePos = Height / 2;
                m_autoGuide.Location = new Point(m_rulerSize + 1, m_autoGuidePos);
                m_autoGuide.Cursor = Cursors.HSplit;
                m_autoGuide.Visible = true;
                m_autoGuide.BringToFront();
                // Unlike the pooled buttons, the auto button's top sits at the position itself
                // rather than 2 px above it.
                m_btnAutoGuide.Location = new Point(0, m_autoGuidePos);
                m_btnAutoGuide.Visible = true;
            }
            else
            {
                m_autoGuide.Visible = false;
                m_btnAutoGuide.Visible = false;
            }


            if (m_ImageViewer != null)
                m_ImageViewer.Refresh();
        }

        /// <summary>
        /// Called from the drag handlers and list edits: it moves slots that have an entry and
        /// hides the rest, but never sets Visible true, brings to front or changes cursors, so a
        /// new guide stays hidden until DrawGuides runs.
        /// </summary>
        public void RefreshGuides()
        {
            for (int i = 0; i < m_guiHorizGuides.Length; i++)
            {
                if (m_horizGuides.Count >= i + 1)
                {
                    int pos = m_horizGuides[i];
                    m_guiHorizGuides[i].Location = new Point(m_rulerSize + 1, pos);
                    m_guiHorizButtons[i].Location = new Point(0, pos - 2);
                }
                else
                {
                    m_guiHorizGuides[i].Visible = false;
                    m_guiHorizButtons[i].Visible = false;
                }
            }
            for (int i = 0; i < m_guiVertiGuides.Length; i++)
            {
                if (m_vertiGuides.Count >= i + 1)
                {
                    int pos = m_vertiGuides[i];
                    m_guiVertiGuides[i].Location = new Point(pos, m_rulerSize + 1);
                    m_guiVertiButtons[i].Location = new Point(pos - 2, 0);
                }
                else
                {
                    m_guiVertiGuides[i].Visible = false;
                    m_guiVertiButtons[i].Visible = false;
                }
            }

            // The auto pair is moved even while hidden, so it is already in place when the menu
            // item is checked.
            if (m_autoGuidePos == 0)
                m_autoGuidePos = Height / 2;
            m_autoGuide.Location = new Point(m_rulerSize + 1, m_autoGuidePos);
            m_btnAutoGuide.Location = new Point(0, m_autoGuidePos);       
            if (!itemAutoGuide.Checked)
            {
                m_autoGuide.Visible = false;
                m_btnAutoGuide.Visible = false;
            }

            if (m_ImageViewer != null)
                m_ImageViewer.Refresh();
        }

        #endregion

        /// <summary>
        /// Swapping the viewer detaches the old one's Invalidated handler and removes it from
        /// Controls, then attaches and adds the new one; Refresh lets OnPaint size it. A fresh
        /// delegate can unsubscribe because delegates to the same method and target compare equal.
        /// </summary>
        public Control ImageViewerControl
        {
            get
            {
                return m_ImageViewer;
            }
            set
            {
                if (m_ImageViewer != null)
                {
                    m_ImageViewer.Invalidated -= new InvalidateEventHandler(m_ImageViewer_Invalidated);
                    this.Controls.Remove(m_ImageViewer);
                }

                m_ImageViewer = value;

                if (m_ImageViewer != null)
                {
                    m_ImageViewer.Invalidated += new InvalidateEventHandler(m_ImageViewer_Invalidated);
                    this.Controls.Add(m_ImageViewer);
                }

                Refresh();
            }
        }

        /// <summary>
        /// Clears the ordinary guides only; the auto guide keeps its state. RefreshGuides then
        /// hides every pooled slot.
        /// </summary>
        private void itemDelete_Click(object sender, EventArgs e)
        {
            m_horizGuides.Clear();
            m_vertiGuides.Clear();
            RefreshGuides();
        }

        /// <summary>
        /// Recomputes guide lengths from the new size with the constructor's formula; guide
        /// positions and the auto guide button are left unchanged.
        /// </summary>
        private void Rulers_Resize_1(object sender, EventArgs e)
        {
            for (int i = 0; i < MAXHORIZGUIDES; i++)            
                m_guiHorizGuides[i].Width = Width - m_rulerSize - SystemInformation.VerticalScrollBarWidth - 2;

            for (int i = 0; i < MAXVERTIGUIDES; i++)
                m_guiVertiGuides[i].Height = Height - m_rulerSize - SystemInformation.HorizontalScrollBarHeight - 2;

            m_autoGuide.Width = Width - m_rulerSize - SystemInformation.VerticalScrollBarWidth - 2;
        }

        /// <summary>
        /// Delete is enabled only when at least one horizontal or vertical guide exists.
        /// </summary>
        private void cornerButtonMenu_Opening(object sender, CancelEventArgs e)
        {
            if (this.m_horizGuides.Count == 0 && m_vertiGuides.Count == 0)
            {
                itemDelete.Enabled = false;
                return;
            }

            itemDelete.Enabled = true;
        }

        private void Rulers_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forces an immediate repaint of the auto guide line and button without laying out
        /// anything else.
        /// </summary>
        internal void RepaintAutoGuide()
        {
            m_autoGuide.Refresh();
            m_btnAutoGuide.Refresh();
        }
    }
}
