using System;
using System.Windows.Forms;

namespace KeyingTool
{
    static class Program
    {
        /// <summary>
        /// Starts the Keying Tool. The first argument, where given, is the staging URL that the
        /// web service endpoints are moved to.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
        }
    }
}
