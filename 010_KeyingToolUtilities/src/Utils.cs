namespace KeyingToolUtilities
{
    public static class Utils
    {
        /// <summary>
        /// Opens the URL in the default browser (see MainForm.LaunchUrl).
        /// </summary>
        public static void OpenUrlInBrowser(string url)
        {
            MainForm.LaunchUrl(url);
        }
    }
}
