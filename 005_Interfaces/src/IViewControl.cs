/*
 * Defines the contract between a hosting form and its views: the host injects configuration, batch
 * data as a main set plus A and B sets, batch info, menus, image viewer and status label, then
 * drives the view through the Load and Notify methods, several of which hand back a cancel flag
 * through an out parameter.
 */
using KeyingToolUtilities;
using JalraBex;
using KTDataManager;
using System.Windows.Forms;

namespace Interfaces
{
  // Base class to define form view behavior
  // Also, intended to be interface between TrueKeyMaster and views

  public interface IViewControl
  {  
    ConfigManager ConfigData { get; set; }
    DataManager BatchData { get; set; }
    DataManager BatchDataA { get; set; }
    DataManager BatchDataB { get; set; }
    BatchInfo Batch { get; set; }
    frmOptions OptionsForm { get; set; }
    AutoStateMenuStrip MainMenu { get; set; }
    ObvaLio.ImageViewerControl ImageViewer { set; }
    ToolStripStatusLabel StatusMessage { set; }
    Control TopPanelControl { get; }

    string CancelMessage { get; set; }

    void GettingStartedTipsTurnedOn();

    void LoadForm(out bool bCancel);
    void NotifyViewClosing(out bool bCancel);
    void NotifyViewChanging(out bool bCancel);
    void NotifyWorkflowRequest();
    void NotifyNextPageRequested(out bool bCancel);
    void NotifyPreviousPageRequested(out bool bCancel);
    void NotifyNextPage();
    void NotifyNeedsSave();
    void NotifyNeedsReload();
  }
}
