using System;
using System.Text;

namespace KeyingTool.Shared.Logger
{
    public abstract class BaseLogger
    {

        public string PrepareMessage(Exception ex, string prependLine = "",string prependMessage = "", string result = "")
        {
            if (ex == null)
            {
                return result;
            }

            var sbError = new StringBuilder();
            if (!string.IsNullOrEmpty(prependMessage))
            {
                sbError.AppendLine(prependLine +  "------------------------" + prependMessage + "------------------------");
            }
            sbError.AppendLine(prependLine + "Source\t\t: " + ex.Source?.Trim())
                    .AppendLine(prependLine + "Configuration:\t\t" + GetConfiguration())
                   .AppendLine(prependLine + "Method\t\t: " + ex.TargetSite?.Name)
                   .AppendLine(prependLine + "Date\t\t: " + DateTime.Now.ToShortDateString())
                   .AppendLine(prependLine + "Time\t\t: " + DateTime.Now.ToLongTimeString())
                   .AppendLine(prependLine + "Error\t\t: " + ex.Message.Trim())
                   .AppendLine(prependLine + "Stack Trace\t\t: " + ex.StackTrace?.Trim())
                   .AppendLine(prependLine + "------------------------------------------------------------------");

            result += sbError.ToString();

            return PrepareMessage(ex.InnerException, prependLine + "\t", "^ INNER EXCEPTION ^", result);

        }

        public string PrepareMessage(string message, string method)
        {
            if (string.IsNullOrEmpty(message))
            {
                return null;
            }

            var sbMessage = new StringBuilder();
            sbMessage.AppendLine("--------------------------------------------------------------");
            sbMessage.AppendLine("Method\t\t: " + method)
                    .AppendLine("Date\t\t: " + DateTime.Now.ToLongTimeString())
                    .AppendLine("Time\t\t: " + DateTime.Now.ToShortDateString())
                    .AppendLine("Message\t\t: " + message)
                    .AppendLine("Stack Trace\t\t: " + Environment.StackTrace)
                    .AppendLine("------------------------------------------------------------------");
            return sbMessage.ToString();
        }

        private string GetConfiguration()
        {
#if DEBUG
            return "Debug";
#else
            return "Release";
#endif
        }

        public virtual void Log(Exception ex)
        {
        }
        public virtual void Log(string message, string method)
        {
        }
    }
}
