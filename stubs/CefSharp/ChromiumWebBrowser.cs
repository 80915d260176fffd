// Stand-in for CefSharp.WinForms (the Chromium browser control), which cannot be had here. It
// shows no page: Load asks the request handler about the main-frame navigation as the real
// control does and, unless cancelled, records the address and reports loading start and end.
using System;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class CefSettings : CefSettingsBase
    {
    }

    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private class MainFrame : IFrame
        {
            public bool IsMain { get { return true; } }
        }

        private class Request : IRequest
        {
            public string Url { get; set; }
            public ResourceType ResourceType { get { return ResourceType.MainFrame; } }
        }

        public ChromiumWebBrowser(string address, IRequestContext requestContext = null)
        {
            Address = address;
        }

        public string Address { get; private set; }
        public IRequestHandler RequestHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        public void Load(string url)
        {
            if (RequestHandler != null && RequestHandler.OnBeforeBrowse(this, null, new MainFrame(), new Request { Url = url }, false, false))
            {
                return;
            }

            Address = url;
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(this, true));
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(this, false));
        }
    }
}
