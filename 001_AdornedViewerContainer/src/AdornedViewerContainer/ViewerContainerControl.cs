/*
 * Builds the image panel of the data entry view and relays between its tool bar, the main menu,
 * the rulers and whichever image viewer is assigned to it. Buttons and menu items go through
 * DoZoom, DoPan and DoRotate, which act on the viewer, refresh the zoom label and raise the
 * matching events. Mouse events of the viewer are passed on, and entering or leaving a highlight
 * rectangle is detected along the way. The adaptive contrast choice is static, so every instance
 * shares it and each new control starts with the last choice. Most actions have no effect until
 * ImageViewer is set, because the helpers return while it is null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EnterData;
using JalraBex;
using KeyingToolUtilities;
using ObvaLio;

namespace AdornedViewerContainer
{
    /// <summary>
    /// The image panel of the data entry view: a tool bar (zoom, rotate, highlight, guides,
    /// adaptive contrast, image quality, duplicate image, project instructions, document
    /// navigation) over the rulers, which hold the shared image viewer and its guides.
    /// </summary>
    public class ViewerContainerControl : UserControl
    {
        #region events
        public event MouseEventHandler ImageViewerMouseDown;
        public event MouseEventHandler ImageViewerMouseMove;
        public event MouseEventHandler ImageViewerMouseUp;
        public event MouseEventHandler ImageViewerMouseWheel;
        /// <summary>
        /// Raised by viewer_MouseMove when the pointer crosses into or out of a highlight
        /// rectangle, not by the viewer itself.
        /// </summary>
        public event MouseEventHandler ImageViewerMouseEnteredHilightRect;
        public event MouseEventHandler ImageViewerMouseLeftHilightRect;
        public event EventHandler<EventArgs> Zoomed;
        public event EventHandler<EventArgs> ImageQualityChanged;
        public event EventHandler<EventArgs> DuplicateImage;
        public event EventHandler<EventArgs> HighlightClicked;
        public event EventHandler<EventArgs> GuidesClicked;
        public event EventHandler<EventArgs> RotateLeft;
        public event EventHandler<EventArgs> RotateRight;
        public event EventHandler<EventArgs> AutoGuideScrollAmountChanged;
        public event EventHandler<EventArgs> AutoGuidePositionChanged;
        public event EventHandler<EventArgs> ShowProjectInstructions;
        #endregion

        #region members
        /// <summary>
        /// Static, so the choice is shared by every instance and carried into each new one; the
        /// constructor copies it into the button.
        /// </summary>
        private static bool s_bAdaptiveContrast;

        private ToolStrip m_toolStrip;
        private ToolStripLabel m_lblZoom;
        private ToolStripButton m_btnRotateLeft;
        private ToolStripButton m_btnRotateRight;
        private ToolStripButton m_btnHighlight;
        private ToolStripButton m_btnGuides;
        private ToolStripButton m_btnAdaptiveContrast;
        private ToolStripComboBox m_cbImageQuality;
        private ToolStripButton m_btnDuplicate;
        private ToolStripButton m_btnInstructions;
        private ToolStripButton m_btnPrevious;
        private ToolStripButton m_btnNext;
        private Rulers m_rulers;

        /// <summary>
        /// Null until ImageViewer is set; the private helpers check it and do nothing while it is
        /// null.
        /// </summary>
        private ImageViewerControl m_imageViewer;
        private AutoStateMenuStrip m_mainMenu;
        private EnterDataSettingsManager m_settingsManager;
        /// <summary>
        /// Created on first use by ShowImageControlsDialog and reused until it is disposed or
        /// dropped by CloseViewerDialog.
        /// </summary>
        private frmOptionsBC m_imageControlsDialog;
        /// <summary>
        /// True while the ImageQuality setter changes the combo box, so
        /// cbImageQuality_SelectedIndexChanged raises ImageQualityChanged only for changes the
        /// keyer makes.
        /// </summary>
        private bool m_bInQualityUpdate;
        /// <summary>
        /// Whether the last mouse move was inside a highlight rectangle; viewer_MouseMove compares
        /// against it to report each crossing once.
        /// </summary>
        private bool m_bMouseInHilightRect;

        // Viewer state kept between SaveState and RestoreState
        private bool m_bHasState;
        private float m_savedZoomPercent;
        private PointF m_savedCenter;
        #endregion

        #region constructor
        /// <summary>
        /// The toolbar buttons call the same helpers as the menu items, so a click and a menu
        /// choice behave alike.
        /// </summary>
        public ViewerContainerControl()
        {
            m_toolStrip = new ToolStrip();
            m_toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            m_toolStrip.Dock = DockStyle.Top;

            m_lblZoom = new ToolStripLabel("100%");
            // Each click turns by a quarter turn; DoRotate raises RotateLeft for the negative
            // angle and RotateRight for the positive one.
            m_btnRotateLeft = new ToolStripButton("Rotate left", null, (s, e) => DoRotate(-90));
            m_btnRotateRight = new ToolStripButton("Rotate right", null, (s, e) => DoRotate(90));
            // CheckOnClick toggles Checked before the Click handler runs, so the handlers read the
            // new state.
            m_btnHighlight = new ToolStripButton("Highlight", null, btnHighlight_Click) { CheckOnClick = true };
            m_btnGuides = new ToolStripButton("Guides", null, btnGuides_Click) { CheckOnClick = true };
            m_btnAdaptiveContrast = new ToolStripButton("Adaptive contrast", null, btnAdaptiveContrast_Click) { CheckOnClick = true };
            m_cbImageQuality = new ToolStripComboBox();
            m_cbImageQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            // The three fixed qualities; the ImageQuality setter may append others.
            m_cbImageQuality.Items.AddRange(new object[] { "OK", "Poor", "Unreadable" });
            m_cbImageQuality.SelectedIndexChanged += cbImageQuality_SelectedIndexChanged;
            m_btnDuplicate = new ToolStripButton("Duplicate image", null, (s, e) => Raise(DuplicateImage));
            m_btnInstructions = new ToolStripButton("Project instructions", null, (s, e) => Raise(ShowProjectInstructions));
            // Navigation goes straight to the main form; SetDocNavigation enables these buttons
            // only while a batch is loaded.
            m_btnPrevious = new ToolStripButton("<", null, (s, e) => MainForm.Instance.RequestPreviousDocument());
            m_btnNext = new ToolStripButton(">", null, (s, e) => MainForm.Instance.RequestNextDocument());
            // The rotate buttons start hidden until ShowRotateButtons shows them.
            m_btnRotateLeft.Visible = false;
            m_btnRotateRight.Visible = false;
            m_toolStrip.Items.AddRange(new ToolStripItem[] {
                m_lblZoom, m_btnRotateLeft, m_btnRotateRight, new ToolStripSeparator(),
                m_btnHighlight, m_btnGuides, m_btnAdaptiveContrast, new ToolStripSeparator(),
                new ToolStripLabel("Image quality:"), m_cbImageQuality, m_btnDuplicate, new ToolStripSeparator(),
                m_btnInstructions, m_btnPrevious, m_btnNext });

            m_rulers = new Rulers();
            m_rulers.Dock = DockStyle.Fill;
            // When the rulers switch the guides off themselves, only the button is unchecked;
            // GuidesClicked is not raised because setting Checked in code raises no Click.
            m_rulers.GuidesDisabledByPaint += (s, e) => m_btnGuides.Checked = false;
            // The auto guide changes of the rulers are passed on as this control's events, with
            // this control as sender.
            m_rulers.AutoGuideScrollAmountChanged += (s, e) => Raise(AutoGuideScrollAmountChanged);
            m_rulers.AutoGuidePositionChanged += (s, e) => Raise(AutoGuidePositionChanged);

            // WinForms docks the control added last first, so the tool strip takes the top and the
            // rulers fill the space left below it.
            Controls.Add(m_rulers);
            Controls.Add(m_toolStrip);
            // Shows the shared static choice on the new button.
            m_btnAdaptiveContrast.Checked = s_bAdaptiveContrast;
        }
        #endregion

        #region properties
        /// <summary>
        /// When true every image is shown with adaptive contrast.
        /// </summary>
        public static bool AdaptiveContrast
        {
            // Setting this changes only the shared flag; buttons that already exist keep their
            // checked state and no image is reprocessed.
            get { return s_bAdaptiveContrast; }
            set { s_bAdaptiveContrast = value; }
        }

        /// <summary>
        /// The image viewer shown inside the rulers; its mouse events are passed on.
        /// </summary>
        public ImageViewerControl ImageViewer
        {
            get { return m_imageViewer; }
            set
            {
                // Unhooking the old viewer stops it from forwarding mouse events into this control
                // after it is replaced.
                if (m_imageViewer != null)
                {
                    m_imageViewer.MouseDown -= viewer_MouseDown;
                    m_imageViewer.MouseMove -= viewer_MouseMove;
                    m_imageViewer.MouseUp -= viewer_MouseUp;
                    m_imageViewer.MouseWheel -= viewer_MouseWheel;
                }
                m_imageViewer = value;
                if (m_imageViewer != null)
                {
                    m_imageViewer.MouseDown += viewer_MouseDown;
                    m_imageViewer.MouseMove += viewer_MouseMove;
                    m_imageViewer.MouseUp += viewer_MouseUp;
                    m_imageViewer.MouseWheel += viewer_MouseWheel;
                }
                // The rulers get the new viewer even when it is null, and the zoom label is
                // refreshed; with no viewer it shows 100% because ZoomPercent falls back to that.
                m_rulers.ImageViewerControl = m_imageViewer;
                UpdateZoomDisplay();
            }
        }

        /// <summary>
        /// The zoom of the viewer in percent; setting it zooms the viewer and raises Zoomed.
        /// </summary>
        public float ZoomPercent
        {
            get { return m_imageViewer != null ? m_imageViewer.ZoomPercent : 100f; }
            set
            {
                // The viewer is only assigned when the value differs, but the label update and
                // Zoomed still happen when the value is unchanged or no viewer is set.
                if (m_imageViewer != null && m_imageViewer.ZoomPercent != value)
                {
                    m_imageViewer.ZoomPercent = value;
                }
                UpdateZoomDisplay();
                Raise(Zoomed);
            }
        }

        public bool HighlightChecked
        {
            get { return m_btnHighlight.Checked; }
            // Setting Checked in code raises no click, so HighlightClicked is not raised here.
            set { m_btnHighlight.Checked = value; }
        }

        public bool HighlightEnabled
        {
            get { return m_btnHighlight.Enabled; }
            set { m_btnHighlight.Enabled = value; }
        }

        /// <summary>
        /// Shows or hides the rulers with their guides.
        /// </summary>
        public bool GuidesChecked
        {
            get { return m_btnGuides.Checked; }
            set
            {
                // Unlike a click on the button, setting this does not raise GuidesClicked.
                m_btnGuides.Checked = value;
                m_rulers.ShowRulers = value;
            }
        }

        /// <summary>
        /// The quality the keyer gives the image; a change by the keyer raises ImageQualityChanged.
        /// </summary>
        public string ImageQuality
        {
            get { return m_cbImageQuality.SelectedItem as string; }
            set
            {
                m_bInQualityUpdate = true;
                // A value not among the items is appended first so that SelectedItem can pick it;
                // null and empty values are never appended.
                if (!string.IsNullOrEmpty(value) && !m_cbImageQuality.Items.Contains(value))
                {
                    m_cbImageQuality.Items.Add(value);
                }
                m_cbImageQuality.SelectedItem = value;
                m_bInQualityUpdate = false;
            }
        }

        /// <summary>
        /// The main menu; its image items (zoom, fit, pan, scroll, rotate, nudge, adaptive
        /// contrast) act on this viewer.
        /// </summary>
        public AutoStateMenuStrip MainMenu
        {
            get { return m_mainMenu; }
            set
            {
                // A null menu only clears the reference; the menu items are looked up by name when
                // a menu is assigned.
                m_mainMenu = value;
                if (m_mainMenu == null)
                    return;
                // Zoom and fit items go through DoZoom, so the label and the Zoomed event follow
                // every change.
                m_mainMenu.SubscribeMenuClick("zoomInToolStripMenuItem", (s, e) => DoZoom(() => m_imageViewer.ZoomIn()));
                m_mainMenu.SubscribeMenuClick("zoomOutToolStripMenuItem", (s, e) => DoZoom(() => m_imageViewer.ZoomOut()));
                m_mainMenu.SubscribeMenuClick("fitWidthToolStripMenuItem", (s, e) => ZoomToFitWidth());
                m_mainMenu.SubscribeMenuClick("fitHeightToolStripMenuItem", (s, e) => DoZoom(() => m_imageViewer.ZoomToFitHeight()));
                m_mainMenu.SubscribeMenuClick("fitSizeToolStripMenuItem", (s, e) => DoZoom(() => m_imageViewer.ZoomToFit()));
                // Pan items move by a tenth of the view and scroll items by half of it, through
                // the divisor of DoPan.
                m_mainMenu.SubscribeMenuClick("panUpToolStripMenuItem", (s, e) => DoPan(0, -1, 10));
                m_mainMenu.SubscribeMenuClick("panDownToolStripMenuItem", (s, e) => DoPan(0, 1, 10));
                m_mainMenu.SubscribeMenuClick("panLeftToolStripMenuItem", (s, e) => DoPan(-1, 0, 10));
                m_mainMenu.SubscribeMenuClick("panRightToolStripMenuItem", (s, e) => DoPan(1, 0, 10));
                m_mainMenu.SubscribeMenuClick("scrollUpToolStripMenuItem", (s, e) => DoPan(0, -1, 2));
                m_mainMenu.SubscribeMenuClick("scrollDownToolStripMenuItem", (s, e) => DoPan(0, 1, 2));
                m_mainMenu.SubscribeMenuClick("scrollLeftToolStripMenuItem", (s, e) => DoPan(-1, 0, 2));
                m_mainMenu.SubscribeMenuClick("scrollRightToolStripMenuItem", (s, e) => DoPan(1, 0, 2));
                m_mainMenu.SubscribeMenuClick("rotateClockwiseToolStripMenuItem", (s, e) => DoRotate(90));
                m_mainMenu.SubscribeMenuClick("rotateCounterClockwiseToolStripMenuItem", (s, e) => DoRotate(-90));
                // A nudge turns by one degree and still raises RotateLeft or RotateRight by its
                // sign.
                m_mainMenu.SubscribeMenuClick("nudgeClockwiseToolStripMenuItem", (s, e) => DoRotate(1));
                m_mainMenu.SubscribeMenuClick("nudgeCounterClockwiseToolStripMenuItem", (s, e) => DoRotate(-1));
                m_mainMenu.SubscribeMenuClick("adaptiveContrastToolStripMenuItem", (s, e) =>
                {
                    // The handler is called directly after toggling, because setting Checked in
                    // code raises no Click; the menu item and the button thus share one path.
                    m_btnAdaptiveContrast.Checked = !m_btnAdaptiveContrast.Checked;
                    btnAdaptiveContrast_Click(m_btnAdaptiveContrast, EventArgs.Empty);
                });
                m_mainMenu.SubscribeMenuClick("imageControlsToolStripMenuItem", (s, e) => ShowImageControlsDialog());
            }
        }

        public bool CanDrag { get; set; }
        public bool ArbitrationMode { get; set; }
        public bool EnterDataMode { get; set; }

        public bool AutoGuideOn
        {
            get { return m_rulers.AutoGuideOn; }
        }

        /// <summary>
        /// Sets the top of the auto guide from an image row.
        /// </summary>
        public int AutoGuideYpos
        {
            // The getter converts the guide top from viewer client coordinates to an image row.
            // The setter does the reverse and adds the viewer's Top: if ImageToClient maps row 200
            // to client y 100 and Top is 20, the rulers store 120.
            get { return m_imageViewer.ClientToImage(new Point(0, AutoGuideAbsoluteYpos)).Y; }
            set { m_rulers.AutoGuideRulerYPosition = m_imageViewer.ImageToClient(new Point(0, value)).Y + m_imageViewer.Top; }
        }

        /// <summary>
        /// The top of the auto guide in the client coordinates of the viewer.
        /// </summary>
        public int AutoGuideAbsoluteYpos
        {
            // Undoes the offset of the setter: 120 minus a Top of 20 gives 100; with no viewer the
            // ruler value is returned as it is.
            get { return m_rulers.AutoGuideRulerYPosition - (m_imageViewer != null ? m_imageViewer.Top : 0); }
        }

        /// <summary>
        /// The height of the auto guide in image pixels (the rulers scale it by the zoom).
        /// </summary>
        public int AutoGuideHeight
        {
            get { return m_rulers.AutoGuideScrollHeight; }
            set { m_rulers.AutoGuideScrollHeight = value; }
        }
        #endregion

        #region public methods
        public void ShowRotateButtons(bool bShow)
        {
            m_btnRotateLeft.Visible = bShow;
            m_btnRotateRight.Visible = bShow;
        }

        /// <summary>
        /// Enables the document navigation buttons while a batch is loaded.
        /// </summary>
        public void SetDocNavigation()
        {
            // Both buttons are disabled while no main form exists or no batch is loaded.
            bool bLoaded = MainForm.Instance != null && MainForm.Instance.IsBatchLoaded();
            m_btnPrevious.Enabled = bLoaded;
            m_btnNext.Enabled = bLoaded;
        }

        public void SetCursorGrab()
        {
            SetViewerCursor(Cursors.Hand);
        }

        public void SetCursorGrabbing()
        {
            // Grabbing and moving share the SizeAll cursor; all cursor calls do nothing while
            // there is no viewer.
            SetViewerCursor(Cursors.SizeAll);
        }

        public void SetCursorMove()
        {
            SetViewerCursor(Cursors.SizeAll);
        }

        public void SetCursorCrossHair()
        {
            SetViewerCursor(Cursors.Cross);
        }

        /// <summary>
        /// Reads the viewer settings stored beside the configuration and applies them.
        /// </summary>
        public void LoadSettings(ConfigManager config)
        {
            // The first call creates the manager; later calls point the same manager at the new
            // configuration.
            if (m_settingsManager == null)
                m_settingsManager = new EnterDataSettingsManager(config);
            else
                m_settingsManager.ResetConfigManager(config);

            // Without stored settings the current zoom, guides and ruler visibility stay as they
            // are.
            if (m_settingsManager.HasSettings)
            {
                // The values go through the properties, so the zoom label updates, Zoomed is
                // raised and the guides button stays in step with the rulers.
                ZoomPercent = m_settingsManager.GetSetting<float>("ZoomPercent");
                // Missing guide lists become empty lists, so the rulers are never given null.
                m_rulers.HorizontalGuides = m_settingsManager.GetSetting<List<int>>("HorizontalGuides") ?? new List<int>();
                m_rulers.VerticalGuides = m_settingsManager.GetSetting<List<int>>("VerticalGuides") ?? new List<int>();
                GuidesChecked = m_settingsManager.GetSetting<bool>("ShowRulers");
            }
        }

        /// <summary>
        /// Keeps the zoom and centre of the viewer for RestoreState.
        /// </summary>
        public void SaveState()
        {
            // Without a viewer nothing is kept, and any state saved earlier stays valid.
            if (m_imageViewer == null)
                return;
            m_savedZoomPercent = m_imageViewer.ZoomPercent;
            m_savedCenter = m_imageViewer.CenterPosition;
            m_bHasState = true;
            // The settings are persisted from this control only once LoadSettings has created the
            // manager.
            if (m_settingsManager != null)
                m_settingsManager.SaveSettingsFromViewer(this);
        }

        public void RestoreState()
        {
            // Does nothing before a SaveState with a viewer, or after ClearState; the state is
            // kept, so it can be restored more than once.
            if (!m_bHasState || m_imageViewer == null)
                return;
            // The zoom goes through ZoomPercent so the label and Zoomed follow, and the saved
            // centre is applied after it.
            ZoomPercent = m_savedZoomPercent;
            m_imageViewer.CenterPosition = m_savedCenter;
        }

        public void ClearState()
        {
            m_bHasState = false;
        }

        /// <summary>
        /// Closes the brightness and contrast dialog when it is open.
        /// </summary>
        public void CloseViewerDialog()
        {
            if (m_imageControlsDialog != null)
            {
                m_imageControlsDialog.Close();
                // Dropping the reference makes the next ShowImageControlsDialog build a new
                // dialog.
                m_imageControlsDialog = null;
            }
        }

        public void ZoomToFitWidth()
        {
            DoZoom(() => m_imageViewer.ZoomToFitWidth());
        }

        public void ZoomToSrcRect(Rectangle rect)
        {
            // Goes through DoZoom, so the zoom label and Zoomed follow the change.
            DoZoom(() => m_imageViewer.ZoomToSrcRect(rect));
        }

        /// <summary>
        /// The image locations of the highlight rectangles.
        /// </summary>
        public List<Point> GetHilightRectLocations()
        {
            // Returns an empty list when there is no viewer; otherwise it holds each rectangle's
            // top left corner, in the order the viewer holds them.
            List<Point> locations = new List<Point>();
            if (m_imageViewer != null)
            {
                foreach (HighlightRect rect in m_imageViewer.HighlightRects)
                    locations.Add(rect.Rect.Location);
            }
            return locations;
        }

        /// <summary>
        /// Moves the highlight rectangles by an offset given in client pixels.
        /// </summary>
        public void UpdateHilightRectLocations(Point clientOffset)
        {
            if (m_imageViewer == null)
                return;
            // Client pixels are divided by the zoom factor to give image pixels: at 200% an offset
            // of (30, -10) becomes (15, -5), and at 50% it becomes (60, -20).
            float scale = m_imageViewer.ZoomPercent / 100f;
            Size offset = new Size((int)Math.Round(clientOffset.X / scale), (int)Math.Round(clientOffset.Y / scale));
            foreach (HighlightRect rect in m_imageViewer.HighlightRects)
            {
                // Rectangle is a struct, so each one is copied, offset and written back;
                // offsetting rect.Rect in place would change only a copy.
                Rectangle r = rect.Rect;
                r.Offset(offset.Width, offset.Height);
                rect.Rect = r;
            }
            m_imageViewer.Refresh();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Takes the event's delegate as a value and skips it when nothing is subscribed; the
        /// sender is always this control and the arguments are empty.
        /// </summary>
        private void Raise(EventHandler<EventArgs> handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void UpdateZoomDisplay()
        {
            // No decimals are shown: a zoom of 66.7 displays as 67%.
            m_lblZoom.Text = string.Format("{0:0}%", ZoomPercent);
        }

        private void DoZoom(Action zoom)
        {
            // Without a viewer the action is skipped and Zoomed is not raised.
            if (m_imageViewer == null)
                return;
            zoom();
            UpdateZoomDisplay();
            Raise(Zoomed);
        }

        /// <summary>
        /// Pans by a part (1/divisor) of the view in the given direction.
        /// </summary>
        private void DoPan(int dx, int dy, int divisor)
        {
            if (m_imageViewer == null)
                return;
            // Integer arithmetic truncates toward zero: an 805 pixel wide view with divisor 10
            // pans 80 pixels right for dx 1 and 80 left for dx -1.
            Size client = m_imageViewer.ClientSize;
            m_imageViewer.Pan(new Size(dx * client.Width / divisor, dy * client.Height / divisor));
        }

        private void DoRotate(int angle)
        {
            if (m_imageViewer == null)
                return;
            // The angle is in degrees: plus or minus 90 from the buttons and menu, plus or minus 1
            // from the nudges.
            m_imageViewer.Rotate(angle);
            m_imageViewer.Refresh();
            // Only a negative angle counts as left, so zero would raise RotateRight.
            if (angle < 0)
                Raise(RotateLeft);
            else
                Raise(RotateRight);
        }

        /// <summary>
        /// Opens the brightness and contrast dialog beside the image; its changes apply at once.
        /// </summary>
        private void ShowImageControlsDialog()
        {
            if (m_imageViewer == null)
                return;
            // A new dialog is built when none exists or it was closed, since closing a modeless
            // form disposes it; its three events all apply the dialog's current values to the
            // viewer.
            if (m_imageControlsDialog == null || m_imageControlsDialog.IsDisposed)
            {
                m_imageControlsDialog = new frmOptionsBC();
                m_imageControlsDialog.BrightnessChanged += (s, e) => ApplyImageControls();
                m_imageControlsDialog.ContrastChanged += (s, e) => ApplyImageControls();
                m_imageControlsDialog.ChangesApplied += (s, e) => ApplyImageControls();
            }
            // The viewer's current values are handed to the dialog each time it is opened,
            // including when it is reused.
            m_imageControlsDialog.OldBrightness = m_imageViewer.Brightness;
            m_imageControlsDialog.OldContrast = m_imageViewer.Contrast;
            // An already visible dialog is not shown again; it is owned by the form that holds
            // this control.
            if (!m_imageControlsDialog.Visible)
                m_imageControlsDialog.Show(FindForm());
        }

        private void ApplyImageControls()
        {
            // Colour transforms are switched on before the values are set, and the image is
            // redrawn afterwards so the change shows at once.
            m_imageViewer.ColorTransformsEnabled = true;
            m_imageViewer.Brightness = m_imageControlsDialog.Brightness;
            m_imageViewer.Contrast = m_imageControlsDialog.Contrast;
            m_imageViewer.Refresh();
        }

        private void SetViewerCursor(Cursor cursor)
        {
            if (m_imageViewer != null)
                m_imageViewer.Cursor = cursor;
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            Raise(HighlightClicked);
        }

        private void btnGuides_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the button, so the rulers follow its new state
            // before GuidesClicked is raised.
            m_rulers.ShowRulers = m_btnGuides.Checked;
            Raise(GuidesClicked);
        }

        private void btnAdaptiveContrast_Click(object sender, EventArgs e)
        {
            // The shared flag follows the button, so later instances start with it; switching on
            // reprocesses the current bitmap at once when one is loaded.
            s_bAdaptiveContrast = m_btnAdaptiveContrast.Checked;
            // Turning it off takes effect with the next image.
            if (s_bAdaptiveContrast && m_imageViewer != null && m_imageViewer.HasBitmap)
            {
                m_imageViewer.AdaptiveContrast();
                m_imageViewer.Refresh();
            }
        }

        private void cbImageQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made by the keyer raises the event.
            if (!m_bInQualityUpdate)
                Raise(ImageQualityChanged);
        }

        private void viewer_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwarded with the viewer as sender, not this control.
            if (ImageViewerMouseDown != null)
                ImageViewerMouseDown(sender, e);
        }

        private void viewer_MouseMove(object sender, MouseEventArgs e)
        {
            // Entering or leaving a highlight rectangle is reported once each way.
            Point imagePoint = m_imageViewer.ClientToImage(e.Location);
            // The pointer is converted to image coordinates because the highlight rectangles are
            // compared in those coordinates.
            bool bInRect = false;
            foreach (HighlightRect rect in m_imageViewer.HighlightRects)
            {
                if (rect.Rect.Contains(imagePoint))
                {
                    bInRect = true;
                    break;
                }
            }
            // Moving from outside into a rectangle flips the flag from false to true and raises
            // the entered event once; later moves inside raise nothing until the pointer leaves.
            if (bInRect != m_bMouseInHilightRect)
            {
                m_bMouseInHilightRect = bInRect;
                MouseEventHandler handler = bInRect ? ImageViewerMouseEnteredHilightRect : ImageViewerMouseLeftHilightRect;
                if (handler != null)
                    handler(sender, e);
            }

            // The move itself is forwarded after any enter or leave event.
            if (ImageViewerMouseMove != null)
                ImageViewerMouseMove(sender, e);
        }

        private void viewer_MouseUp(object sender, MouseEventArgs e)
        {
            if (ImageViewerMouseUp != null)
                ImageViewerMouseUp(sender, e);
        }

        private void viewer_MouseWheel(object sender, MouseEventArgs e)
        {
            if (ImageViewerMouseWheel != null)
                ImageViewerMouseWheel(sender, e);
        }
        #endregion
    }
}
