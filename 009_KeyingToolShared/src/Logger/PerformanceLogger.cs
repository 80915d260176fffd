/*
 * Appends timestamped text blocks to a performance file in the same logs folder that FileLogger
 * uses, switching to a new file name keyed by hour and date. Plain messages are written
 * unformatted, while exceptions pass through BaseLogger's formatter first. GetUserInfoMessage
 * builds a user, batch and project block that callers can pass in as a message.
 */
using System;
using System.IO;
using System.Text;

namespace KeyingTool.Shared.Logger
{
    public class PerformanceLogger : BaseLogger
    {
        /// <summary>
        /// Static and shared by all instances; the name is chosen anew when it is empty or the file
        /// has gone unaccessed.
        /// </summary>
        private static string _logFilePath;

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
            WriteMessageLog(message);

        }

        public override void Log(Exception ex)
        {
            WriteLog(ex);
        }

        /// <summary>
        /// A null projectId gives an empty final line.
        /// </summary>
        public static string GetUserInfoMessage(Guid userId, long batchId, string projectId)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("User ID: ").AppendLine(userId.ToString())
                .Append("Batch ID: ").AppendLine(batchId.ToString())
                .Append("Project ID: ").AppendLine(projectId);

            return stringBuilder.ToString();
        }

        private void WriteLog(Exception objException)
        {

            string message = PrepareMessage(objException);

            WriteMessageLog(message);

        }

        private void WriteMessageLog(string message)
        {
            // Stays zero when the file does not exist, and File.Exists returns false while the
            // path is still null.
            TimeSpan timeDiff = new TimeSpan();
            if (File.Exists(_logFilePath))
            {
                // This uses the last access time, not the last write time.
                timeDiff = DateTime.Now - (File.GetLastAccessTime(_logFilePath));
            }

            // Hours is the hours component, not the total. After 2h10m the name is renewed; after
            // 1h59m it is kept, and after 25h the value is 1, so the name is also kept.
            if (string.IsNullOrEmpty(_logFilePath) || timeDiff.Hours > 1)
            {
                // The hour is in 12-hour form with no AM/PM, so 9 AM and 9 PM on the same day map
                // to the same file.
                _logFilePath = Path.Combine(LogFolderPath, $"PERFORMANCE-{DateTime.Now:hh-dd_MM_yyyy}");
            }

            if (!File.Exists(_logFilePath))
            {
                DirectoryExt.CreateDirectoryIfNotExist(Path.GetDirectoryName(_logFilePath));
                new FileStream(_logFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite).Close();
            }

            using (var strw = new StreamWriter(_logFilePath, true))
            {
                var stringBuilder = new StringBuilder();
                // Each entry is framed by separator lines, with the local time and a UTC offset
                // such as +02.
                stringBuilder.Append("===================").AppendLine()
                    .Append("TimeNow:").Append(DateTime.Now.ToString("hh:mm:ss tt zz")).AppendLine()
                    .Append("Message: ").Append(message).AppendLine()
                    .AppendLine("===================");

                strw.WriteLine(stringBuilder.ToString());
                strw.Flush();
                strw.Close();
            }
        }
    }
}
