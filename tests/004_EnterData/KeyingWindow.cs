/*
 * Builds a complete data entry setup in a temporary folder and drives the data entry view as the
 * main window would. The constructor writes an encrypted picklist dictionary, the configuration,
 * one PNG per document and a batch file, fills in the batch info, and builds the menu tree the
 * view looks items up in by name. It then wires the view to all of these and loads the first image
 * and document. RequestNextDocument and RequestPreviousDocument ask the view first, then move
 * CurrentDocIndex, reload the image and have the view load the new document. While an instance
 * lives it is the registered MainForm.Instance; Dispose puts back the previous one and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using EnterData;
using Interfaces;
using JalraBex;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;
using KTDataManager;
using KTDataManager.DataSets;

// The user settings the data entry view reads and writes (the program's own settings class
// lives with MainForm).
class KeyingSettings : ApplicationSettingsBase
{
    /// <summary>
    /// Each setting goes through the base class's string-keyed indexer, and the default attribute's
    /// string is converted to the property type when no value has been stored.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("en")] public string ApplicationLanguage { get { return (string)this["ApplicationLanguage"]; } set { this["ApplicationLanguage"] = value; } }
    [UserScopedSetting, DefaultSettingValue("False")] public bool UseProjectLanguage { get { return (bool)this["UseProjectLanguage"]; } set { this["UseProjectLanguage"] = value; } }
    [UserScopedSetting, DefaultSettingValue("")] public string NoShowGSTips { get { return (string)this["NoShowGSTips"]; } set { this["NoShowGSTips"] = value; } }
    [UserScopedSetting, DefaultSettingValue("True")] public bool AutoComplete { get { return (bool)this["AutoComplete"]; } set { this["AutoComplete"] = value; } }
    /// <summary>
    /// The highlight colour is kept as a single string of three numbers, not as a Color.
    /// </summary>
    [UserScopedSetting, DefaultSettingValue("255 255 0")] public string HilightColor { get { return (string)this["HilightColor"]; } set { this["HilightColor"] = value; } }
    [UserScopedSetting, DefaultSettingValue("False")] public bool ReviewMatchingForms { get { return (bool)this["ReviewMatchingForms"]; } set { this["ReviewMatchingForms"] = value; } }
    [UserScopedSetting, DefaultSettingValue("False")] public bool ReviewMatchingFields { get { return (bool)this["ReviewMatchingFields"]; } set { this["ReviewMatchingFields"] = value; } }
    [UserScopedSetting, DefaultSettingValue("8.25")] public float FontSize { get { return (float)this["FontSize"]; } set { this["FontSize"] = value; } }
    [UserScopedSetting, DefaultSettingValue("False")] public bool FirstIllegible { get { return (bool)this["FirstIllegible"]; } set { this["FirstIllegible"] = value; } }
    /// <summary>
    /// The three dictionary settings have no default attribute, so they start as null until
    /// something assigns them.
    /// </summary>
    [UserScopedSetting] public Dictionary<string, int> ColumnWidths { get { return (Dictionary<string, int>)this["ColumnWidths"]; } set { this["ColumnWidths"] = value; } }
    [UserScopedSetting] public Dictionary<string, int> ColumnOrder { get { return (Dictionary<string, int>)this["ColumnOrder"]; } set { this["ColumnOrder"] = value; } }
    [UserScopedSetting] public Dictionary<string, bool> FieldHelps { get { return (Dictionary<string, bool>)this["FieldHelps"]; } set { this["FieldHelps"] = value; } }
    /// <summary>
    /// Save does nothing, so whatever the view changes stays in memory and no user settings file is
    /// written.
    /// </summary>
    public override void Save() { }
}

// The main window as the data entry view meets it: MainForm's setup of the view (InitializeView),
// an opened batch with its images, the menu items the view subscribes to, and MainForm's
// next/previous document requests (the views are asked, the index moves, the image loads and the
// view loads the new document).
sealed class KeyingWindow : IMainForm, IDisposable
{
    // One document type with a header ("single") table of two fields and a detail ("table")
    // table of three columns, the age checked as a whole number from 0 to 120, the relation picked from a list
    // in upper case; "Other" has nothing to key.
    const string ConfigXml = @"<?xml version=""1.0"" standalone=""yes""?>
<ConfigDataSet xmlns=""urn:KTDataManager/ConfigDataSetSchema"">
  <DocumentType name=""Census"" displayName=""Census"">
    <ReferencePoints DocumentTypeName=""Census"" RefImageWidth=""100"" RefImageHeight=""150"" />
    <SectionDefinition DocumentTypeName=""Census"" Pages=""1"" Columns=""1"" RecordIncrement=""20"" PageColumnIncrement=""0"" Orientation=""horizontal"" />
    <ConfigTable type=""single"">
      <ConfigRow id=""1"" order=""0"" headerText=""Field Name"" dataPropertyName=""FieldName"" type=""column"" />
      <ConfigRow id=""2"" order=""1"" headerText=""Value"" dataPropertyName=""Value"" type=""column"" />
      <ConfigRow id=""11"" order=""0"" headerText=""Parish"" dataPropertyName=""Parish"" type=""field"" />
      <ConfigRow id=""12"" order=""1"" headerText=""Year"" dataPropertyName=""Year"" type=""field"" />
    </ConfigTable>
    <ConfigTable type=""table"">
      <ConfigRow id=""21"" order=""0"" headerText=""Given name"" dataPropertyName=""GivenName"" type=""column"" />
      <ConfigRow id=""22"" order=""1"" headerText=""Age"" dataPropertyName=""Age"" type=""column"">
        <Property name=""validation""><Value name=""validation"" value=""integer"" /><Value name=""range"" value=""numrange"" /></Property>
        <Property name=""numRange""><Value name=""lowRange"" value=""0"" /><Value name=""highRange"" value=""120"" /></Property>
      </ConfigRow>
      <ConfigRow id=""23"" order=""2"" headerText=""Relation"" dataPropertyName=""Relation"" type=""column"">
        <Property name=""picklist""><Value name=""dictionary"" value=""Relations"" /></Property>
        <Property name=""casing""><Value name=""casing"" value=""UPPER"" /></Property>
      </ConfigRow>
    </ConfigTable>
  </DocumentType>
  <DocumentType name=""Other"" displayName=""Other"" />
</ConfigDataSet>";

    /// <summary>
    /// The word list behind the Relation column's picklist, as plain XML before the constructor
    /// encrypts it into Relations.dic.
    /// </summary>
    const string RelationsXml = "<Dictionary version=\"1\"><W>Bonde</W><W>Dotter</W><W>Dräng</W><W>Hustru</W><W>Piga</W><W>Son</W></Dictionary>";

    public readonly Form Form = new Form { Size = new Size(1000, 800) };
    public readonly EnterFlexDataControl View = new EnterFlexDataControl();
    public readonly BatchInfo Batch = new BatchInfo();
    public readonly DataManager Data = new DataManager();
    public readonly ConfigManager Config;
    public readonly ObvaLio.ImageViewerControl Viewer = new ObvaLio.ImageViewerControl();
    public readonly AutoStateMenuStrip Menu = new AutoStateMenuStrip();
    public readonly ToolStripStatusLabel Status = new ToolStripStatusLabel { Spring = true };
    /// <summary>
    /// Unique per instance; it holds every file the batch uses and is deleted in Dispose.
    /// </summary>
    public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    readonly KeyingSettings m_settings = new KeyingSettings();
    /// <summary>
    /// Captured at construction so Dispose can restore whatever main window was registered before
    /// this one replaced it.
    /// </summary>
    readonly IMainForm m_previous = KeyingToolUtilities.MainForm.Instance;

    // A batch of docCount documents typed "Census"; document n's image is (100 + n) pixels wide.
    // prepare runs on the opened batch before the view loads the first document.
    public KeyingWindow(int docCount, KeyType keyType = KeyType.DataEntry, Action<KeyingWindow> prepare = null)
    {
        // Registered first so that code reaching the main window through MainForm.Instance during
        // setup and the first load finds this object.
        KeyingToolUtilities.MainForm.Instance = this;
        Directory.CreateDirectory(Folder);
        // The picklist's dictionary as a download leaves it: encrypted with the signed-in user's key.
        using (var aes = new RijndaelManaged { BlockSize = 128, Padding = PaddingMode.PKCS7 })
        {
            // Each instance generates a fresh key and IV and sets them on Security before the file
            // is written, so reading the dictionary back needs exactly these values.
            Security.Key = aes.Key;
            Security.IV = aes.IV;
            byte[] words = Encoding.UTF8.GetBytes(RelationsXml);
            // TransformFinalBlock encrypts the whole word list in one call with PKCS7 padding; the
            // file name is the picklist's dictionary value, Relations, plus .dic.
            File.WriteAllBytes(Path.Combine(Folder, "Relations.dic"), aes.CreateEncryptor().TransformFinalBlock(words, 0, words.Length));
        }
        // DictionaryPath is the folder that holds Relations.dic.
        Batch.DictionaryPath = Folder;
        // The file name starts with the ProjectID set on the batch further down.
        string configFile = Path.Combine(Folder, "P1_config.xml");
        File.WriteAllText(configFile, ConfigXml);
        Config = new ConfigManager(configFile);

        // ImageNames is indexed by the one-based CurrentDocIndex, so a placeholder fills slot 0
        // and document i's name sits at index i.
        Batch.ImageNames.Add("one-based");
        for (int i = 1; i <= docCount; i++)
        {
            // Document i's image is 100 + i pixels wide, so its width tells which document's image
            // is loaded; 150 high matches the reference height.
            using (Bitmap bitmap = new Bitmap(100 + i, 150))
                bitmap.Save(Path.Combine(Folder, "img" + i + ".png"), ImageFormat.Png);
            Batch.ImageNames.Add("img" + i);
        }
        // The batch file lists docCount documents of type Census with .png images; it becomes the
        // file Data saves to.
        Data.SetBatchFilename(BatchFiles.NewBatchFile(Folder, "Batch.xml", docCount, "Census", ".png"));
        Batch.ImagePath = Folder;
        Batch.FilePath = Folder;
        Batch.ProjectID = "P1";
        Batch.DocCount = docCount;
        Batch.KeyType = keyType;
        // Starts at 1, matching the placeholder at index 0 of ImageNames.
        Batch.CurrentDocIndex = 1;
        Batch.IsBatchLoaded = true;

        // Click searches the drop-down tree under each of these top-level items.
        foreach (string name in new[] { "editToolStripMenuItem", "gridToolStripMenuItem", "fieldToolStripMenuItem", "documentToolStripMenuItem" })
            Menu.Items.Add(new AutoEnableToolStripItem { Name = name, Text = name });
        // All commands sit under the edit menu, where Click finds them by name.
        foreach (string name in new[] { "nextNavToolStripMenuItem", "previousNavToolStripMenuItem", "jumpToDocumentToolStripMenuItem",
            "changeFormTypeToolStripMenuItem", "goToNextRowToolStripMenuItem", "goToNextInvalidCellToolStripMenuItem",
            "goToPreviousInvalidCellToolStripMenuItem", "markFieldBlankToolStripMenuItem", "markFieldIllegibleToolStripMenuItem",
            "markRecordBlankToolStripMenuItem", "markRecordIllegibleToolStripMenuItem", "clearRecordToolStripMenuItem",
            "clearFieldToolStripMenuItem", "copyToolStripMenuItem", "cutToolStripMenuItem", "pasteToolStripMenuItem",
            "overrideValidationToolStripMenuItem", "copyCellToolStripMenuItem", "addRowToolStripMenuItem", "deleteRowToolStripMenuItem",
            "addSectionToolStripMenuItem", "deleteSectionToolStripMenuItem", "intlCharsToolStripMenuItem", "moveRowUpToolStripMenuItem",
            "moveRowDownToolStripMenuItem", "revertFieldToOriginalValueToolStripMenuItem" })
            ((AutoEnableToolStripItem)Menu.Items["editToolStripMenuItem"]).DropDownItems.Add(new AutoEnableToolStripItem { Name = name, Text = name });
        Form.Controls.Add(Menu);

        // MainForm.InitializeView
        View.ImageViewer = Viewer;
        View.Dock = DockStyle.Fill;
        View.Batch = Batch;
        View.BatchData = Data;
        // The A and B data managers get their own empty instances, separate from Data.
        View.BatchDataA = new DataManager();
        View.BatchDataB = new DataManager();
        View.ConfigData = Config;
        View.OptionsForm = new frmOptions();
        View.MainMenu = Menu;
        View.StatusMessage = Status;
        View.AppSettings = m_settings;
        // A save request from the view writes the batch file through Data.
        View.WantsSave += (s, e) => Data.SaveBatch();
        View.MyStep = 4;
        Form.Controls.Add(View);
        Form.Controls.Add(View.TopPanelControl);
        View.TopPanelControl.Dock = DockStyle.Top;
        View.TopPanelControl.Height = 250;
        // MainForm's status strip, where the view's messages show.
        Form.Controls.Add(new StatusStrip { Items = { Status } });
        Form.Show();

        // Document 1's image loads before prepare and before the view reads the document.
        LoadImage();
        // prepare can change the batch, data or settings after the image loads but before LoadForm
        // reads the first document.
        if (prepare != null)
            prepare(this);
        bool bCancel;
        View.Visible = true;
        // The cancel flag from the first load is not examined.
        View.LoadForm(out bCancel);
        // Lets pending messages such as layout and painting run before the constructor returns.
        Application.DoEvents();
    }

    // MainForm.LoadImage
    void LoadImage()
    {
        // Matches the current document's image name with any extension and takes the first match;
        // if nothing matches, indexing [0] throws IndexOutOfRangeException.
        Viewer.ImageFile = new FileInfo(Directory.GetFiles(Batch.ImagePath, Batch.ImageNames[Batch.CurrentDocIndex] + ".*")[0]);
    }

    /// <summary>
    /// The last entry of View.Sections, which is the newest section.
    /// </summary>
    public DataEntryPane Section { get { return View.Sections[View.Sections.Count - 1]; } }

    public T Find<T>(Control parent, string name) where T : Control
    {
        // Searches all descendants; Single throws if the name matches no control or more than one.
        return (T)parent.Controls.Find(name, true).Single();
    }

    public AdvancedControls.AdvancedDataGridView Grid(string name)
    {
        return Find<AdvancedControls.AdvancedDataGridView>(Section, name);
    }

    /// <summary>
    /// Searches each top-level item's drop-down tree, clicks the first match, lets the resulting
    /// messages run and returns. A name found nowhere throws ArgumentException carrying that name.
    /// </summary>
    public void Click(string menuItemName)
    {
        foreach (ToolStripItem top in Menu.Items)
        {
            ToolStripItem[] found = ((ToolStripMenuItem)top).DropDownItems.Find(menuItemName, true);
            if (found.Length > 0)
            {
                found[0].PerformClick();
                Application.DoEvents();
                return;
            }
        }
        throw new ArgumentException(menuItemName);
    }

    #region IMainForm
    public ApplicationSettingsBase AppSettings { get { return m_settings; } }
    /// <summary>
    /// There is no web service client and no staging address, so callers get null.
    /// </summary>
    public SelnorixWebServiceClient Server { get { return null; } }
    public string StagingUrl { get { return null; } }
    public string ViewMessage { get; set; } = string.Empty;
    public bool IsBatchLoaded() { return Batch.IsBatchLoaded; }

    // MainForm.DocTypeHasNoEntryFields
    public bool DocTypeHasNoEntryFields(string docType)
    {
        // These type names, compared without regard to case, count as having nothing to key
        // whatever the configuration holds.
        if (docType.Equals("Duplicate", StringComparison.InvariantCultureIgnoreCase) ||
            docType.Equals("None", StringComparison.InvariantCultureIgnoreCase) ||
            docType.Equals("Other", StringComparison.InvariantCultureIgnoreCase) ||
            docType.EndsWith("Undefined", StringComparison.InvariantCultureIgnoreCase))
            return true;
        // Otherwise a type has nothing to key only when it has neither detail columns nor header
        // fields. Census has three columns, so it gives false; Other already returned true above.
        return Config.GetConfigRowIds(docType, ConfigTableTypes.table, ConfigRowTypes.column).Count == 0 &&
               Config.GetConfigRowIds(docType, ConfigTableTypes.single, ConfigRowTypes.field).Count == 0;
    }

    /// <summary>
    /// Returns false at the last document (CurrentDocIndex equal to DocCount) or without a loaded
    /// batch. The view is notified first and may cancel, which leaves the index and image
    /// unchanged. Returns true even when the new load sets the cancel flag.
    /// </summary>
    public bool RequestNextDocument()
    {
        if (!Batch.IsBatchLoaded || Batch.CurrentDocIndex >= Batch.DocCount)
            return false;
        bool bCancel;
        View.NotifyNextPageRequested(out bCancel);
        if (bCancel)
            return false;
        // For example, with three documents, moving from 2 to 3 loads img3, which is 103 pixels
        // wide.
        Batch.CurrentDocIndex++;
        LoadImage();
        View.LoadForm(out bCancel);
        return true;
    }

    /// <summary>
    /// Mirrors RequestNextDocument, stopping at document 1.
    /// </summary>
    public bool RequestPreviousDocument()
    {
        if (!Batch.IsBatchLoaded || Batch.CurrentDocIndex <= 1)
            return false;
        bool bCancel;
        View.NotifyPreviousPageRequested(out bCancel);
        if (bCancel)
            return false;
        Batch.CurrentDocIndex--;
        LoadImage();
        View.LoadForm(out bCancel);
        return true;
    }

    /// <summary>
    /// These members do nothing, and GetLaunchLinkURL returns an empty string.
    /// </summary>
    public void StartNewBatch() { }
    public void HandleDuplicate() { }
    public void HandleProjectClose(bool forced) { }
    public void ResetAppTitle() { }
    public void SetHelpKeyword(string keyword) { }
    public void GetProjectAnswers(string prjId) { }
    public string GetLaunchLinkURL(string linkName) { return string.Empty; }
    public void LaunchLinkURL(string linkName) { }
    public void ViewOnlineHelp() { }
    public void ViewOnlineGuidelines() { }
    public void ViewOnlineTutorial() { }
    public void ViewGettingStartedGuide() { }
    #endregion

    // As MainForm closes a batch: the view lets its sections go before the window goes.
    public void Dispose()
    {
        // The view is told while its form still exists; the cancel flag is ignored because the
        // window closes regardless.
        bool bCancel;
        View.NotifyViewClosing(out bCancel);
        Form.Dispose();
        KeyingToolUtilities.MainForm.Instance = m_previous;
        // Removed last, after the form and its controls are disposed, taking the images,
        // configuration, dictionary and batch file with it.
        Directory.Delete(Folder, true);
    }
}
