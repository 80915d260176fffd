/*
 * Starts the embedded Chromium runtime with its cache kept under the given folder and its logging
 * switched off.
 */
using CefSharp;
using CefSharp.WinForms;

namespace KeyingToolUtilities
{
    public class CefCore
    {
        public static void Init(string localFilesPath)
        {
            var settings = new CefSettings();
            settings.CachePath = localFilesPath + "\\cache";
            settings.LogSeverity = LogSeverity.Disable;

            Cef.Initialize(settings, true, browserProcessHandler: null);
        }
    }
}
