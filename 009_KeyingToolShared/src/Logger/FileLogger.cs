/*
 * Appends exception and message text, formatted by BaseLogger, to one log file under the common
 * application data folder. The folders and the file are created as needed. The file name is fixed
 * on the first write in the process, and every later write from any instance appends to that file.
 */
using System;
using System.IO;

namespace KeyingTool.Shared.Logger
{
    public class FileLogger:BaseLogger
    {
        /// <summary>
        /// Static, so all instances share one file; it stays empty until the first write.
        /// </summary>
        private static string _logFilePath;

        /// <summary>
        /// Each read ensures that both folder levels exist.
        /// </summary>
        public static string LogFolderPath
        {
            get
            {
                var companyName = "Bravitec";

                var companyPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                                  "\\" + companyName;

                var appPath = companyPath + "\\" + "KeyingTool";

                DirectoryExt.CreateDirectoryIfNotExist(appPath);

                var logPath = appPath + "\\" + "Logs";

                DirectoryExt.CreateDirectoryIfNotExist(logPath);

                return logPath;

            }
            
        }

        public override void Log(string message, string method)
        {
            WriteMessageLog(PrepareMessage(message, method));

        }

        public override void Log(Exception ex)
        {
            WriteLog(ex);
        }

        private void WriteLog(Exception objException)
        {

            string message = PrepareMessage(objException);

            WriteMessageLog(message);

        }

        private void WriteMessageLog(string message)
        {
            if (string.IsNullOrEmpty(_logFilePath))
            {
                // The name holds the hour in 12-hour form with no AM/PM, then minutes, day, month
                // and year. Two runs started at the same minute, morning and evening of one day,
                // therefore share a file.
                _logFilePath = Path.Combine(LogFolderPath, $"LOG-TIME{DateTime.Now:-h_mm DATE-dd_MM_yyyy}");
            }

            if (!File.Exists(_logFilePath))
            {
                DirectoryExt.CreateDirectoryIfNotExist(Path.GetDirectoryName(_logFilePath));
                // Creates an empty file so the append below has a target.
                new FileStream(_logFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite).Close();
            }

            using (var strw = new StreamWriter(_logFilePath, true))
            {
                strw.WriteLine(message);
                strw.Flush();
                strw.Close();
            }
        }
    }
}
