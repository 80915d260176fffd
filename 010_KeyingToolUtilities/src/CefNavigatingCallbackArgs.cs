using System;

/// <summary>
/// extends the ComponentModel.CancelEventArgs class with the Url being navigated to.
/// </summary>

namespace KeyingToolUtilities
{
    using System.ComponentModel;
    using CefSharp.WinForms;

    /// <summary>
    /// Setting Cancel lets a handler stop navigation to Url.
    /// </summary>
    public class CefNavigatingCallbackArgs : CancelEventArgs
    {
        public Uri Url { get; }

        internal CefNavigatingCallbackArgs(Uri url)
        {
            Url = url;
          
        }
    }
}
