/*
 * Declares what the shared library may use on the program's main window: settings, the web service
 * client, the staging URL and the view message. It also covers batch and document navigation,
 * project handling, the title and help keyword, and opening help, guide and link pages. The
 * library calls the window through this interface instead of the form's own class.
 */
using System.Configuration;
using KeyingToolUtilities.SelnorixService;

namespace KeyingToolUtilities
{
    /// <summary>
    /// What the shared code may ask of the program's main window. MainForm.Instance holds the
    /// window that implements it.
    /// </summary>
    public interface IMainForm
    {
        ApplicationSettingsBase AppSettings { get; }
        SelnorixWebServiceClient Server { get; }
        string StagingUrl { get; }
        string ViewMessage { get; set; }

        bool IsBatchLoaded();
        bool DocTypeHasNoEntryFields(string docType);
        bool RequestNextDocument();
        bool RequestPreviousDocument();
        void StartNewBatch();
        void HandleDuplicate();
        void HandleProjectClose(bool forced);
        void ResetAppTitle();
        void SetHelpKeyword(string keyword);
        void GetProjectAnswers(string prjId);

        string GetLaunchLinkURL(string linkName);
        void LaunchLinkURL(string linkName);
        void ViewOnlineHelp();
        void ViewOnlineGuidelines();
        void ViewOnlineTutorial();
        void ViewGettingStartedGuide();
    }
}
