/*
 * Lets the user pick a form type for the current document of a batch and writes that choice back
 * to the batch data. LoadFormTypes fills a list of configured document types, each with a hotkey.
 * The selected type's HTML description and field names are shown beside the list. The panel folds
 * and unfolds by changing its height, either at once or through a BackgroundWorker whose progress
 * reports carry pixel heights, and it clips itself to a rounded-corner region. The selection and
 * button handlers read the batch and config objects that LoadFormTypes stores, so it must run
 * first. OK raises FormTypeChanging, stores the type and layout, folds the panel and raises
 * FormTypeChanged; Cancel folds the panel and raises FormTypeChangeCancelled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using KeyingToolUtilities;
using JalraBex;
using KTDataManager;
using Interfaces;
using System.Web;

namespace EnterData {
  // ==================================================================================================================
  public partial class SetFormTypePanel:UserControl {
    #region FormTypeChangedEventArgs Class

    /// <summary>
    /// Carries the old and new type names with a Boolean base value; btnOK_Click sets that value to
    /// whether the new type has entry fields.
    /// </summary>
    public class FormTypeChangedEventArgs:EventArgs<Boolean> {
      public String OldFormType {
        get {
          return m_oldFormType;
        }
      }

      public String NewFormType {
        get {
          return m_newFormType;
        }
      }

      private String m_oldFormType = String.Empty;
      private String m_newFormType = String.Empty;

      public FormTypeChangedEventArgs(Boolean data, String oldFormType, String newFormType):base(data) {
        m_oldFormType = oldFormType;
        m_newFormType = newFormType;
      }

    }

    #endregion

    #region Properties used during designtime

    /// <summary>
    /// When false, ExpandInformationControl sets the final height and colour at once instead of
    /// starting the worker.
    /// </summary>
    public Boolean Animated {
      get {
        return _animated;
      }
      set {
        _animated = value;
      }
    }
    private Boolean _animated = true;

    /// <summary>
    /// The new colour is shown at once only while the panel is folded; otherwise it is kept for the
    /// next fold. Invalidate(true) repaints the child controls too.
    /// </summary>
    public Color BackColorCollapsed {
      get {
        return _backColorCollapsed;
      }
      set {
        _backColorCollapsed = value;
        if (!_expanded) {
          BackColor = value;
        }
        Invalidate(true);
      }
    }
    private Color _backColorCollapsed = SystemColors.Info;
    public Color BackColorExpanded {
      get {
        return _backColorExpanded;
      }
      set {
        _backColorExpanded = value;
        if (_expanded) BackColor = value;
        Invalidate(true);
      }
    }
    private Color _backColorExpanded = SystemColors.Info;

    public Color BorderColor {
      get {
        return _borderColor;
      }
      set {
        _borderColor = value;
        Invalidate(true);
      }
    }
    private Color _borderColor = SystemColors.ActiveBorder;

    /// <summary>
    /// Pixels added or removed per animation step, with a 20 ms pause between steps. Opening from 0
    /// to 250 reports 25, 50 … 225 (nine steps), and the completion handler sets the final 250.
    /// </summary>
    private const int _animationSpeed = 25;

    private DashStyle _borderDashStyle = DashStyle.Solid;
    public DashStyle BorderDashStyle {
      get {
        return _borderDashStyle;
      }
      set {
        _borderDashStyle = value;
        Invalidate(true);
      }
    }

    /// <summary>
    /// Starts true, so the Load handler's call takes the same-state branch and snaps to
    /// HeightExpanded without animating.
    /// </summary>
    private Boolean _expanded = true;
    public Boolean Expanded {
      get {
        return _expanded;
      }
      set {
        // Goes through ExpandInformationControl, so a change requested while an animation runs is
        // dropped.
        ExpandInformationControl(value);
      }
    }

    /// <summary>
    /// When true, the current type is not preselected, Cancel stays disabled and the old type is
    /// reported as empty; btnOK_Click clears it after a choice.
    /// </summary>
    private Boolean _forceSelection = false;
    public Boolean ForceSelection {
      get {
        return _forceSelection;
      }
      set {
        _forceSelection = value;
      }
    }

    private Int32 _heightCollapsed = 0;
    public Int32 HeightCollapsed {
      get {
        return _heightCollapsed;
      }
      set {
        // Negative values become 0; unlike HeightExpanded, the new value is not applied until the
        // next fold.
        _heightCollapsed = Math.Max(0, value);
      }
    }

    private Int32 _heightExpanded = 250;
    public Int32 HeightExpanded {
      get {
        return _heightExpanded;
      }
      set {
        // Values below 100 are raised to 100 (60 becomes 100), and the current state is reapplied
        // so an open panel resizes at once.
        _heightExpanded = Math.Max(100, value);
        ExpandInformationControl(_expanded);
      }
    }

    private Boolean _roundedBottom = true;
    public Boolean RoundedBottom {
      get {
        return _roundedBottom;
      }
      set {
        _roundedBottom = value;
        Invalidate(true);
      }
    }

    private Boolean _roundedTop = false;
    public Boolean RoundedTop {
      get {
        return _roundedTop;
      }
      set {
        _roundedTop = value;
        Invalidate(true);
      }
    }

    private Boolean _showBorderCollapsed = true;
    public Boolean ShowBorderCollapsed {
      get {
        return _showBorderCollapsed;
      }
      set {
        _showBorderCollapsed = value;
        Invalidate(true);
      }
    }

    private Boolean _showBorderExpanded = true;
    public Boolean ShowBorderExpanded {
      get {
        return _showBorderExpanded;
      }
      set {
        _showBorderExpanded = value;
        Invalidate(true);
      }
    }

    #endregion

    #region Public Events

    public event EventHandler<FormTypeChangedEventArgs> FormTypeChanged;
    public event EventHandler<FormTypeChangedEventArgs> FormTypeChanging;
    public event EventHandler<EventArgs> FormTypeChangeCancelled;
    public event EventHandler<EventArgs> FormTypeExpandedStateChanged;

    #endregion

    // ------------------------------------------------------------------------------------------------------------------
    public SetFormTypePanel() {
      InitializeComponent();
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void SetFormTypePanel_Load(Object sender, EventArgs e) {
      // Group 0 holds types that have entry fields and group 1 holds those without, matching the
      // index chosen in LoadFormTypes.
      this.listFormTypes.Groups[0].Header = Properties.Resources.Group_InfoToKey;
      this.listFormTypes.Groups[1].Header = Properties.Resources.Group_NoInfoToKey;
      this.listFormFields.Groups[0].Header = Properties.Resources.HeaderFields;
      this.listFormFields.Groups[1].Header = Properties.Resources.RecordFields;
      
      this.wbDescription.DocumentText = EnterData.Properties.Resources.DescSelectFormType;
      // A null Tag makes wbDescription_Navigating open the clicked link itself rather than a wiki
      // URL.
      this.wbDescription.Tag = null;

      SetControlRegion();

      ExpandInformationControl(_expanded);
    }

    private void SetFormTypePanel_SizeChanged(Object sender, EventArgs e) {
      // Fills the remaining width so no horizontal scrollbar appears; a 300 px list with a 30 px
      // hotkey column and a 17 px scrollbar gives 300 - 30 - 17 - 4 = 249. The region is rebuilt
      // because it follows the client size.
      colFormType.Width = listFormTypes.Width - colHotkey.Width - SystemInformation.VerticalScrollBarWidth - 4;
      colFieldName.Width = listFormFields.Width - SystemInformation.VerticalScrollBarWidth - 4;
      SetControlRegion();
    }

    // ------------------------------------------------------------------------------------------------------------------
    protected override void OnPaintBackground(PaintEventArgs e) {
      Rectangle rectangle = ClientRectangle;

      using (SolidBrush backBrush = new SolidBrush(BackColor)) {
        e.Graphics.FillRectangle(backBrush, rectangle);
      }

      // The border is drawn only if the flag for the current state is set.
      if ((_showBorderCollapsed && !_expanded) || (_showBorderExpanded && _expanded)) {
        // Keeps the 2 px pen inside the clipped region. With a flat top, the top edge moves back
        // to the control edge while the bottom stays put.
        rectangle.Inflate(-1, -1);
        if (!_roundedTop) {
          --rectangle.Y;
          ++rectangle.Height;
        }
        // Uses the same 24 px diameter as SetControlRegion, so the border follows the clipped
        // corners.
        using (GraphicsPath graphicsPath = GetControlPath(rectangle, 24)) {
          using (Pen borderPen = new Pen(_borderColor)) {
            borderPen.DashStyle = _borderDashStyle;
            borderPen.Width = 2;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.DrawPath(borderPen, graphicsPath);
          }
        }
      }
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void SetControlRegion() {
      // Pixels outside the path, such as the rounded corners, are cut away so the parent shows
      // through.
      using (GraphicsPath path = GetControlPath(ClientRectangle, 24)) {
        this.Region = new Region(path);
      }
    }

    // ------------------------------------------------------------------------------------------------------------------
    private GraphicsPath GetControlPath(Rectangle rect, Int32 diameter) {
      // Traces the outline clockwise: the top as two arcs or a line, then the bottom from right to
      // left, and CloseFigure joins the ends. The -1 offsets keep the right and bottom edges on
      // the last pixel; for a 200×100 rectangle, the right arcs start at x 175 and the bottom arcs
      // at y 75, so they end at 199 and 99.
      Int32 left = rect.Left;
      Int32 top = rect.Top;
      Int32 right = rect.Right;
      Int32 bottom = rect.Bottom;
      Rectangle topLeftArc = new Rectangle(left, top, diameter, diameter);
      Rectangle topRightArc = new Rectangle(right - diameter - 1, top, diameter, diameter);
      Rectangle bottomLeftArc = new Rectangle(left, bottom - diameter - 1, diameter, diameter);
      Rectangle bottomRightArc = new Rectangle(right - diameter - 1, bottom - diameter - 1, diameter, diameter);
      GraphicsPath path = new GraphicsPath();
      if (_roundedTop) {
        path.AddArc(topLeftArc, 180, 90);
        path.AddArc(topRightArc, 270, 90);
      }
      else {
        path.AddLine(left, top, right - 1, top);
      }
      if (_roundedBottom) {
        path.AddArc(bottomRightArc, 0, 90);
        path.AddArc(bottomLeftArc, 90, 90);
      }
      else {
        path.AddLine(right - 1, bottom - 1, left, bottom - 1);
      }
      path.CloseFigure();
      return path;
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void ExpandInformationControl(Boolean expand) {
      // Requests made while the worker is busy are ignored entirely, including the focus change
      // below.
      if (!animationThread.IsBusy) {
        // Sets up the worker's run; folding from 250 to 0 gives step -25, start 250 and stop 0.
        _animationStep = expand ? _animationSpeed : -_animationSpeed;
        _animationStartHeight = expand ? _heightCollapsed : _heightExpanded;
        _animationStopHeight = expand ? _heightExpanded : _heightCollapsed;

        if (_expanded != expand) {
          if (_animated) {
            // The expanded colour is used during both directions; the completion handler applies
            // the final colour.
            this.BackColor = _backColorExpanded;
            animationThread.RunWorkerAsync();
          }
          else {
            this.BackColor = expand ? _backColorExpanded : _backColorCollapsed;
            this.Height = expand ? _heightExpanded : _heightCollapsed;
            this.Invalidate(false);
          }

          // Updated before the animation ends so the completion handler already sees the target
          // state.
          _expanded = expand;
        }
        else {
          this.BackColor = expand ? _backColorExpanded : _backColorCollapsed;
          this.Height = expand ? _heightExpanded : _heightCollapsed;
          this.Invalidate(false);
        }

        // Keeps the panel drawn above its sibling controls while it grows or shrinks.
        this.BringToFront();

        // When the panel opens, focus goes to the type list and its selected item so hotkeys and
        // Enter act on it straight away; a folded panel leaves the focus where it is.
        if (expand) {
          this.ActiveControl = listFormTypes;
          listFormTypes.Focus();
          if (0 < listFormTypes.SelectedItems.Count) {
            listFormTypes.FocusedItem = listFormTypes.SelectedItems[0];
          }
        }
      }
    }

    /// <summary>
    /// The step and stop height are set on the UI thread only while the worker is idle; DoWork then
    /// advances the start height.
    /// </summary>
    private Int32 _animationStep;
    private Int32 _animationStartHeight;
    private Int32 _animationStopHeight;

    // ------------------------------------------------------------------------------------------------------------------
    private void animationThread_DoWork(Object sender, System.ComponentModel.DoWorkEventArgs e) {
      // Runs on the worker thread and touches no control; each height goes through ReportProgress
      // to the UI thread. The step that reaches or passes the stop height is not reported. Going
      // from 0 to 260 reports 25 through 250, stops at 275, and the completion handler sets the
      // exact 260.
      if (0 < _animationStep) {
        while (_animationStartHeight < _animationStopHeight) {
          _animationStartHeight += _animationStep;
          if (_animationStartHeight < _animationStopHeight) {
            animationThread.ReportProgress(_animationStartHeight);
            Thread.Sleep(20);
          }
        }
      }
      else {
        while (_animationStartHeight > _animationStopHeight) {
          _animationStartHeight += _animationStep;
          if (_animationStartHeight > _animationStopHeight) {
            animationThread.ReportProgress(_animationStartHeight);
            Thread.Sleep(20);
          }
        }
      }
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void animationThread_ProgressChanged(Object sender, System.ComponentModel.ProgressChangedEventArgs e) {
      // ProgressPercentage here carries a height in pixels, not a percentage.
      this.Height = e.ProgressPercentage;
      this.Invalidate();
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void animationThread_RunWorkerCompleted(Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
      // _expanded already holds the target state, so this picks the final colour and height.
      this.BackColor = _expanded ? _backColorExpanded : _backColorCollapsed;
      this.Height = _animationStopHeight;
      this.Invalidate();

      // Raised only here, so only an animated change fires this event; snapped changes do not.
      if (FormTypeExpandedStateChanged != null) {
        FormTypeExpandedStateChanged(this, new EventArgs());
      }

      if (_expanded) {
        this.ActiveControl = listFormTypes;
        listFormTypes.Focus();
      }
    }

    /// <summary>
    /// Set during LoadFormTypes so SelectedIndexChanged does not reload the description for each
    /// preselected item; the load refreshes it once at the end.
    /// </summary>
    private Boolean m_InLoadContents;
    private ConfigManager m_ConfigData;
    private BatchInfo m_Batch;
    private DataManager m_BatchData;
    private Boolean m_hideDefaultFormTypes = false;

    #region internal LoadFormTypes method
    /// <summary>
    /// Rebuilds the list only when asked or when it is empty; otherwise the existing items and
    /// selection are kept and only the description, fields and buttons are refreshed.
    /// </summary>
    internal void LoadFormTypes(ConfigManager configData, BatchInfo batch, DataManager batchData, bool reloadList) {
      m_InLoadContents = true;
      m_ConfigData = configData;
      m_Batch = batch;
      m_BatchData = batchData;

      Int32 currentDocIndex = m_Batch.CurrentDocIndex;
      String formType = m_BatchData.GetDocType(currentDocIndex);

      this.Cursor = Cursors.WaitCursor;
      if (reloadList || (listFormTypes.Items.Count == 0)) {
        m_hideDefaultFormTypes = m_ConfigData.GetProjectHideNonDataForms(m_Batch.ProjectID);

        listFormTypes.BeginUpdate();
        listFormTypes.Items.Clear();
        listFormTypes.SelectedItems.Clear();
        List<ListViewItem> lvItems = new List<ListViewItem>();
        
        // Hotkeys count only shown types, so they run without gaps over the visible list.
        Int32 iHotKey = 0;
        foreach (string docType in m_ConfigData.GetDocumentTypes()) {
          if (m_hideDefaultFormTypes && DocTypeHasNoEntryFields(docType)) {
            continue;
          }

          string strDocTypeDisplayName = m_ConfigData.GetDocumentTypeDisplayName(docType);

          ListViewItem lvItem = new ListViewItem(GetHotKey(iHotKey++));
          lvItem.SubItems.Add(strDocTypeDisplayName);
          // Types without entry fields go to the second group; they appear only when the project
          // does not hide them.
          lvItem.Group = (listFormTypes.Groups[DocTypeHasNoEntryFields(docType) ? 1 : 0]);
          lvItem.Tag = docType;
          if (!_forceSelection) {
            // Preselects the document's current type so OK is ready at once; under ForceSelection
            // nothing is selected and OK stays disabled until a pick.
            lvItem.Selected = (lvItem.Tag.ToString().Equals(formType));
          }
          lvItems.Add(lvItem);
        }
        listFormTypes.Items.AddRange(lvItems.ToArray());
        listFormTypes.EndUpdate();
      }

      LoadFormDescription();
      LoadFormFields();

      // OK needs a selection; Cancel needs an existing type on the document and no forced
      // selection.
      btnOK.Enabled = 0 < listFormTypes.SelectedIndices.Count;
      btnCancel.Enabled = !_forceSelection && !String.IsNullOrEmpty(formType);



      m_InLoadContents = false;
      this.Cursor = Cursors.Default;
    }
    #endregion
    
    /// <summary>
    /// Maps the index to a key label: 0–8 give "1"–"9", 9 gives "0", 10–35 give "A"–"Z" (10 is A,
    /// 35 is Z), and 36 or more give an empty label with no hotkey.
    /// </summary>
    private String GetHotKey(Int32 iHotKey) {
      String strHotKey = String.Empty;
      Char A = 'A';

      if (iHotKey == 9) {
        strHotKey = "0";
      }
      else if (iHotKey < 9) {
        strHotKey = (iHotKey + 1).ToString();
      }
      else if (iHotKey < 36) {
        strHotKey = Convert.ToChar(A + (iHotKey - 10)).ToString();
      }

      return strHotKey;
    }

    private Boolean DocTypeHasNoEntryFields(String docType) {
      // These names, compared case-insensitively, and any name ending in "Undefined" count as
      // having no entry fields without checking the config.
      if (docType.Equals("Duplicate",StringComparison.InvariantCultureIgnoreCase) || 
        docType.Equals("None",StringComparison.InvariantCultureIgnoreCase) || 
        docType.Equals("Other",StringComparison.InvariantCultureIgnoreCase) || 
        docType.EndsWith("Undefined",StringComparison.InvariantCultureIgnoreCase))
      {
        return true;
      }

      // Otherwise a type has entry fields if it defines any header data field or any table column.
      List<int> masterRows = m_ConfigData.GetConfigRowIds(docType, ConfigTableTypes.Header, ConfigRowTypes.DataField);
      List<int> tableRows = m_ConfigData.GetConfigRowIds(docType, ConfigTableTypes.Table, ConfigRowTypes.TableColumn);
      return (masterRows.Count == 0 && tableRows.Count == 0);
    }
    // ------------------------------------------------------------------------------------------------------------------
    private void listFormTypes_SelectedIndexChanged(Object sender, EventArgs e) {
      // Ignored while LoadFormTypes is filling the list.
      if (!m_InLoadContents) {
        if (0 < listFormTypes.SelectedIndices.Count) {
          LoadFormDescription();
          LoadFormFields();
        }
        else {
          // With nothing selected, the prompt page is shown again and the field list is emptied.
          wbDescription.DocumentText = EnterData.Properties.Resources.DescSelectFormType;
          wbDescription.Tag = null;
          listFormFields.Items.Clear();
        }

        // The document's type is read again each time to recompute the Cancel button.
        Int32 currentDocIndex = m_Batch.CurrentDocIndex;
        String formType = m_BatchData.GetDocType(currentDocIndex);

        btnOK.Enabled = 0 < listFormTypes.SelectedIndices.Count;
        btnCancel.Enabled = !_forceSelection && !String.IsNullOrEmpty(formType);
      }
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void listFormFields_SelectedIndexChanged(Object sender, EventArgs e) {
      // The field list is display-only, so any selection is removed at once.
      if (0 < listFormFields.SelectedItems.Count) {
        listFormFields.SelectedItems.Clear();
      }
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void LoadFormDescription() {
      // The stored description is run through HtmlDecode, so entity text becomes markup. It is
      // then wrapped in the shared begin and end tags. The wiki URL goes into Tag so a link click
      // opens that page.
      if (0 < listFormTypes.SelectedItems.Count) {
        string docType = (listFormTypes.SelectedItems[0].Tag) as string;

        string formDisplayLabel = m_ConfigData.GetDocumentTypeDisplayName(docType);

        string beginTag = KeyingToolUtilities.MainForm.GetBeginTag();
        string endTag = KeyingToolUtilities.MainForm.GetEndTag();

        String wikiURL = string.Empty;
        wikiURL = KeyingToolUtilities.MainForm.CreateWikiURL(m_ConfigData.GetProjectInfoName(m_Batch.ProjectID), formDisplayLabel, m_ConfigData.ConfigLanguageCode);

        string htmlBody = m_ConfigData.GetDocumentTypeDescription(docType);
        htmlBody = System.Web.HttpUtility.HtmlDecode(htmlBody);
        wbDescription.DocumentText = beginTag + htmlBody + endTag;
        wbDescription.Tag = wikiURL;
        return;
      }
      // If the user has not selected a form type, send them the information screen.
      wbDescription.DocumentText = EnterData.Properties.Resources.DescSelectFormType;
      wbDescription.Tag = null;
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void LoadFormFields() {
      // Cleared even when nothing is selected. Header data fields go to group 0 and table columns
      // to group 1, each labelled by its "headerText" attribute, or empty if that attribute is
      // missing.
      listFormFields.BeginUpdate();
      listFormFields.Items.Clear();
      if (0 < listFormTypes.SelectedItems.Count) {
        string docType = (listFormTypes.SelectedItems[0].Tag) as string;
        string docTypeDisplayName = m_ConfigData.GetDocumentTypeDisplayName(docType);
        foreach (Int32 headerRowId in m_ConfigData.GetConfigRowIds(docType, ConfigTableTypes.Header, ConfigRowTypes.DataField)) {
          ListViewItem lvItem = new ListViewItem(m_ConfigData.GetConfigRowAttribute<String>(headerRowId, "headerText", ""));
          lvItem.Group = listFormFields.Groups[0];
          listFormFields.Items.Add(lvItem);
        }
        foreach (Int32 tableRowId in m_ConfigData.GetConfigRowIds(docType, ConfigTableTypes.Table, ConfigRowTypes.TableColumn)) {
          ListViewItem lvItem = new ListViewItem(m_ConfigData.GetConfigRowAttribute<String>(tableRowId, "headerText", ""));
          lvItem.Group = listFormFields.Groups[1];
          listFormFields.Items.Add(lvItem);
        }
      }
      listFormFields.EndUpdate();
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void listFormTypes_MouseDoubleClick(Object sender, MouseEventArgs e) {
      // A double-click takes the same path as pressing OK.
      btnOK.PerformClick();
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void control_PreviewKeyDown(Object sender, PreviewKeyDownEventArgs e) {
      // Shared by the panel and its child controls; keys are ignored while the panel is hidden or
      // animating.
      if (Visible && !animationThread.IsBusy) {
        if (Keys.Return == e.KeyCode) {
          btnOK.PerformClick();
        }
        else if (Keys.Escape == e.KeyCode) {
          btnCancel.PerformClick();
        }
        else {
          // Other keys are turned into a character and matched against each item's own text, which
          // is the hotkey column; pressing A selects the item labelled "A".
          Char chr = Convert.ToChar(e.KeyValue);
          ListViewItem lvItem = (listFormTypes.Items.Count == 0) ? null : listFormTypes.FindItemWithText(chr.ToString(), false, 0, false);
          if (lvItem != null) {
            listFormTypes.FocusedItem = lvItem;
            listFormTypes.Items[lvItem.Index].Selected = true;
          }
        }
      }
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void btnOK_Click(Object sender, EventArgs e) {
      // Under ForceSelection the old type is reported as empty instead of the stored one.
      Int32 currentDocIndex = m_Batch.CurrentDocIndex;
      String oldFormType = String.Empty;
      if (!_forceSelection) {
        oldFormType = m_BatchData.GetDocType(currentDocIndex);
      }

      // Relies on a selected item; OK is enabled only when one exists.
      String newFormType = (listFormTypes.SelectedItems[0].Tag) as String;

      // Raised before the batch data changes, so handlers still see the old type stored.
      FormTypeChanging(this, new FormTypeChangedEventArgs(!DocTypeHasNoEntryFields(newFormType), oldFormType, newFormType));

      m_BatchData.SetDocType(currentDocIndex, newFormType);
      // An unknown layout for the new type is stored as Single, so the document always ends up
      // with a concrete layout.
      PageLayout layout = (PageLayout)m_BatchData.GetLayout(currentDocIndex, newFormType);
      if (layout == PageLayout.Unknown) {
        layout = PageLayout.Single;
      }
      m_BatchData.SetLayout(currentDocIndex, newFormType, (Int32)layout);

      // Folds the panel before FormTypeChanged is raised.
      ExpandInformationControl(false);

      FormTypeChanged(this, new FormTypeChangedEventArgs(!DocTypeHasNoEntryFields(newFormType), oldFormType, newFormType));
      _forceSelection = false;
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void btnClose_Click(Object sender, EventArgs e) {
      // Leaves the batch data unchanged; the event is raised only when someone is subscribed.
      ExpandInformationControl(false);

      if (FormTypeChangeCancelled != null) {
        FormTypeChangeCancelled(this, new EventArgs());
      }
    }

    // ------------------------------------------------------------------------------------------------------------------
    private void wbDescription_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
      // Setting DocumentText navigates to about:blank, so that navigation is allowed. Any other
      // navigation is cancelled and opened outside the panel, using the wiki URL in Tag when one
      // is set.
      if (!e.Url.ToString().Contains("about:blank")) {
        string helpUrl = wbDescription.Tag as string;
        KeyingToolUtilities.MainForm.LaunchUrl(String.IsNullOrEmpty(helpUrl) ? e.Url.ToString() : helpUrl);
        e.Cancel = true;
      }
    }

    internal void ClearFormList() {
      // An empty list makes the next LoadFormTypes rebuild it even when reloadList is false.
      this.listFormTypes.Items.Clear();
    }
  }
}
