/*
 * Reports an exception to the stats server, ignoring any failure of that call, and then writes it
 * to the compound logger in every case.
 */
using System;
using KeyingToolUtilities;
using KeyingTool.Shared.Logger;

namespace SelectBatch
{
    public class LogUtils
    {
        public static void LogToStatsServerSilently(Exception e, string source = "", string token = "STATS_TOKEN")
        {
            try
            {
                MainForm.StatsServer.LogEventAsync(MainForm.UserId, MainForm.UserName, e.ToString(), source, token);
            }
            catch
            {
                //NOP
            }
            CompoundLogger.Log(e);
        }

    }
}
