/*
 * Sends log calls to a fixed, process-wide set of file, event-log and performance loggers. Nothing
 * is logged unless IsStaging is true. Text messages go to every logger except the performance one,
 * and a typed message goes to the one logger of that exact type. A logger that throws does not
 * stop the call; its exception is handed on to the loggers after it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace KeyingTool.Shared.Logger
{
    public class CompoundLogger : BaseLogger
    {
        private static readonly List<BaseLogger> _loggers;

        /// <summary>
        /// Defaults to false, so all logging is off until a caller sets it.
        /// </summary>
        public static bool IsStaging { get; set; }

        static CompoundLogger()
        {
            // Log(Exception) tries the loggers in this order.
            _loggers = new List<BaseLogger>{new FileLogger(), new EventLogger(),new PerformanceLogger()};
        }

        public static void Log(string message, Type logType)
        {
            if (!IsStaging)
            {
                return;
            }

            // The type must match exactly; with no match nothing is logged, and the method passed
            // on is null.
            _loggers.Find(l => l.GetType() == logType)?.Log(message, null);
        }

        public static void Log(Exception ex)
        {
            if (!IsStaging)
            {
                return;
            }

            var exceptionStack = new Stack<Exception>();
            exceptionStack.Push(ex);
            // Pushing and then popping leaves the stack empty with ex current, so an empty stack
            // after a logger call means that logger succeeded.
            var currentException = exceptionStack.Pop();

            foreach (var logger in _loggers)
            {
                try
                {
                    logger.Log(currentException);
                }
                catch (Exception newEx)
                {
                    // The exception that failed stays under the new one. Example: if FileLogger
                    // throws an IOException, EventLogger logs the IOException and
                    // PerformanceLogger then logs the original.
                    exceptionStack.Push(currentException);
                    exceptionStack.Push(newEx);
                }

                // The loop stops at the first logger that succeeds.
                if (exceptionStack.Count == 0)
                {
                    break;
                }

                currentException = exceptionStack.Pop();
            }
        }

        public static void Log(string message, [CallerMemberName] string methodName = "")
        {
            if (!IsStaging)
            {
                return;
            }

            var exceptionStack = new Stack<Exception>();

            foreach (var logger in _loggers)
            {
                try
                {
                    if (logger is PerformanceLogger)
                        continue;

                    logger.Log(message, methodName);

                    // Exceptions thrown by earlier loggers are written by this logger after its
                    // own message; a failure in the last logger is logged nowhere.
                    if (exceptionStack.Count > 0)
                    {
                        var currentException = exceptionStack.Pop();
                        while (currentException != null)
                        {
                            logger.Log(currentException);
                            currentException = exceptionStack.Count > 0 ? exceptionStack.Pop() : null;
                        }
                    }
                }
                catch (Exception newEx)
                {
                    exceptionStack.Push(newEx);
                }
            }
        }
    }
}
