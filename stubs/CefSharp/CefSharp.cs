// Stand-in for the CefSharp library (embedded Chromium), which cannot be had here. It holds only
// the types and members that the Keying Tool calls or implements; no browser engine is behind it.
using System;

namespace CefSharp
{
    public enum LogSeverity
    {
        Default = 0,
        Verbose,
        Info,
        Warning,
        Error,
        Disable = 99
    }

    public enum ResourceType
    {
        MainFrame = 0,
        SubFrame
    }

    public enum CefErrorCode
    {
        None = 0
    }

    public enum WindowOpenDisposition
    {
        Unknown = 0,
        CurrentTab,
        NewForegroundTab,
        NewPopup
    }

    public enum CefTerminationStatus
    {
        AbnormalTermination = 0,
        ProcessWasKilled,
        ProcessCrashed
    }

    public interface IBrowser { }
    public interface IAuthCallback { }
    public interface IResourceRequestHandler { }
    public interface ISslInfo { }
    public interface IRequestCallback { }
    public interface ISelectClientCertificateCallback { }
    public interface IPopupFeatures { }
    public interface IWindowInfo { }
    public interface IBrowserSettings { }
    public interface IBrowserProcessHandler { }
    public interface IRequestContext { }

    public interface IFrame
    {
        bool IsMain { get; }
    }

    public interface IRequest
    {
        string Url { get; }
        ResourceType ResourceType { get; }
    }

    public interface IWebBrowser
    {
        void Load(string url);
    }

    /// <summary>
    /// The browser asks its request handler before it navigates.
    /// </summary>
    public interface IRequestHandler
    {
        bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback);
        IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling);
        bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect);
        bool OnCertificateError(IWebBrowser chromiumWebBrowser, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback);
        bool OnOpenUrlFromTab(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture);
        void OnPluginCrashed(IWebBrowser chromiumWebBrowser, IBrowser browser, string pluginPath);
        bool OnQuotaRequest(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, long newSize, IRequestCallback callback);
        void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status);
        void OnRenderViewReady(IWebBrowser chromiumWebBrowser, IBrowser browser);
        bool OnSelectClientCertificate(IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host, int port, System.Security.Cryptography.X509Certificates.X509Certificate2Collection certificates, ISelectClientCertificateCallback callback);
    }

    /// <summary>
    /// The browser asks its life-span handler before it opens a popup or closes.
    /// </summary>
    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser);
        void OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser);
        bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
        void OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(IWebBrowser browser, bool isLoading)
        {
            Browser = browser;
            IsLoading = isLoading;
        }

        public IWebBrowser Browser { get; private set; }
        public bool IsLoading { get; private set; }
    }

    /// <summary>
    /// Empty in this stub, while CefSharp's version carries the browser, frame, URL and HTTP status
    /// code of the load that ended.
    /// </summary>
    public class FrameLoadEndEventArgs : EventArgs
    {
    }

    public abstract class CefSettingsBase
    {
        public string CachePath { get; set; }
        public LogSeverity LogSeverity { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Records that initialization was asked for; there is no engine to start.
        /// </summary>
        public static bool Initialize(CefSettingsBase settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
        {
            // This stub ignores all three arguments, starts nothing and always reports success;
            // CefSharp's Initialize starts the Chromium engine with the given settings and returns
            // false when that fails.
            IsInitialized = true;
            return true;
        }
    }
}
