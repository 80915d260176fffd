/*
 * Wraps a ChromiumWebBrowser by installing itself as both its request handler and its life-span
 * handler, and turns a few CefSharp callbacks into .NET events. A main-frame navigation first goes
 * to NavigatingCheck, which can cancel it by setting Cancel on the args. If it is not cancelled,
 * Navigating is raised on the control's thread. Popups opened from the main frame go through
 * PopupCheck in the same way, and Navigated fires on the control's thread once loading stops. The
 * remaining handler members are empty or return a constant.
 */
using CefSharp;
using CefSharp.WinForms;
using KeyingTool.Shared.Configuration;
using KeyingTool.Shared.Messages;
using KeyingTool.Shared.UI;
using KeyingTool.Shared.Users;
using KeyingTool.Shared.Utils;
using Microsoft.Win32;
using System;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
    public class CefCallbacksWrapper : IRequestHandler, ILifeSpanHandler
    {
        private ChromiumWebBrowser _browser;

        public event Action<IWebBrowser, CefNavigatingCallbackArgs> PopupCheck;
        public event Action<IWebBrowser, CefNavigatingCallbackArgs> NavigatingCheck;
        public event Action<IWebBrowser, Uri> Navigating;
        public event Action<IWebBrowser> Navigated;

        public CefCallbacksWrapper(ChromiumWebBrowser browser)
        {
            _browser = browser;

            // Setting these properties replaces whatever handlers the browser had. A second
            // wrapper created for the same browser therefore takes over all of these callbacks.
            _browser.RequestHandler = this;
            _browser.LifeSpanHandler = this;
            _browser.LoadingStateChanged += OnLoadingStateChanged;
        }

        /// <summary>
        /// When called from a thread other than the control's own, Invoke runs the action on the
        /// control's thread and blocks the caller until it finishes. On the control's thread the
        /// action runs directly.
        /// </summary>
        private void InvokeAction(Action a)
        {
            if (_browser.InvokeRequired)
            {
                _browser.Invoke(new MethodInvoker(a));
            }
            else
            {
                a();
            }
        }

        private void OnLoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            if (!e.IsLoading)
            {
                if (Navigated != null)
                {
                    // The null-conditional call is repeated inside the lambda because subscribers
                    // may be removed before the marshalled action runs.
                    InvokeAction(() => Navigated?.Invoke(_browser));
                }
            }
        }

        private void OnFrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
        }

        /// <summary>
        /// Returning true tells CEF that this handler takes charge of the authentication request
        /// through callback.
        /// </summary>
        public bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback)
        {
            return true;
        }

        public IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling)
        {
            // Null means CEF uses its default handling for every resource request.
            return null;
        }

        /// <summary>
        /// Returning true cancels the navigation. Only main-frame requests are checked, so subframe
        /// and subresource loads always proceed.
        /// </summary>
        public bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
        {
            if (request.ResourceType == ResourceType.MainFrame)
            {
                Uri url = new Uri(request.Url);

                if (NavigatingCheck != null)
                {
                    CefNavigatingCallbackArgs cefNavigatingCallbackArgs = new CefNavigatingCallbackArgs(url);
                    // NavigatingCheck runs synchronously on the calling thread and is not
                    // marshalled like Navigating. Example: a subscriber sets Cancel = true, the
                    // method returns true, and Navigating is never raised.
                    NavigatingCheck(_browser, cefNavigatingCallbackArgs);
                    if (cefNavigatingCallbackArgs.Cancel)
                    {
                        return true;
                    }
                }

                if (Navigating != null)
                {
                    // The url is captured before marshalling. Subscribers receive
                    // chromiumWebBrowser here, while the check events receive _browser.
                    InvokeAction(() => Navigating?.Invoke(chromiumWebBrowser, url));
                }
            }

            return false;
        }

        public bool OnCertificateError(IWebBrowser chromiumWebBrowser, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo, IRequestCallback callback)
        {
            // False makes CEF cancel a request that has a certificate error.
            return false;
        }

        public bool OnOpenUrlFromTab(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition, bool userGesture)
        {
            return false;
        }

        public void OnPluginCrashed(IWebBrowser chromiumWebBrowser, IBrowser browser, string pluginPath)
        {
        }

        public bool OnQuotaRequest(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, long newSize, IRequestCallback callback)
        {
            return true;
        }

        public void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status)
        {
        }

        public void OnRenderViewReady(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
        }

        public bool OnSelectClientCertificate(IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host, int port, System.Security.Cryptography.X509Certificates.X509Certificate2Collection certificates, ISelectClientCertificateCallback callback)
        {
            return true;
        }

        public bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser)
        {
            newBrowser = null;

            // Popups from subframes, or with a null frame, skip PopupCheck and are always allowed.
            if (frame != null && frame.IsMain)
            {
                if (PopupCheck != null)
                {
                    CefNavigatingCallbackArgs cefNavigatingCallbackArgs = new CefNavigatingCallbackArgs(new Uri(targetUrl));
                    PopupCheck(_browser, cefNavigatingCallbackArgs);
                    if (cefNavigatingCallbackArgs.Cancel)
                    {
                        return true;
                    }
                }
            }

            // False with newBrowser left null lets CEF create the popup in its default window.
            return false;
        }

        public void OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {

        }

        public bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
            // False lets the browser's default close proceed.
            return false;
        }

        public void OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
        }
    }
}
