/*
 * Writes exception and message text, formatted by BaseLogger, as Error entries in the Windows
 * event log.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace KeyingTool.Shared.Logger
{
    public class EventLogger : BaseLogger
    {
        private static string EventLogName = "KeyingToolEvent";

        public override void Log(Exception ex)
        {
            WriteLog(ex);
        }

        public override void Log(string message, string method)
        {
            WriteLog(PrepareMessage(message, method));
        }

        private void WriteLog(Exception ex)
        {
            WriteLog(PrepareMessage(ex));
        }

        private void WriteLog(string message)
        {
            // When EventLogName is not yet a source, the product name is registered as a source in
            // a log called EventLogName. Registering a source requires administrative rights.
            if (!EventLog.SourceExists(EventLogName))
            {
                EventLog.CreateEventSource(Application.ProductName, EventLogName);
            }

            var evLog = new EventLog();
            evLog.Source = EventLogName;
            // Plain messages are written with the Error type as well.
            evLog.WriteEntry(message, EventLogEntryType.Error);
        }
    }
}
