/*
 * Checks the logging classes by reading back the files they write into FileLogger.LogFolderPath:
 * FileLogger called directly, and CompoundLogger, whose messages reach the files only while
 * IsStaging is set. Each message carries a new GUID, so a test finds its own text among files that
 * earlier runs left in the folder.
 */
using System;
using System.IO;
using System.Linq;
using KeyingTool.Shared.Logger;
using Xunit;

public class LoggerTests
{
    static string LogText(string prefix)
    {
        // Joins every file whose name starts with prefix, so a message is found whichever file it
        // went to.
        return string.Join("\n", Directory.GetFiles(FileLogger.LogFolderPath, prefix + "*").Select(File.ReadAllText));
    }

    [Fact]
    public void FileLoggerWritesAMessageThatCanBeReadBack()
    {
        string message = "file " + Guid.NewGuid();

        new FileLogger().Log(message, "SaveBatch");

        string text = LogText("LOG-TIME");
        Assert.Contains("Message\t\t: " + message, text);
        Assert.Contains("Method\t\t: SaveBatch", text);
    }

    [Fact]
    public void CompoundLoggerHandsMessagesToItsLoggersOnlyWhenStaging()
    {
        string plain = "plain " + Guid.NewGuid();
        string performance = "performance " + Guid.NewGuid();
        string offline = "offline " + Guid.NewGuid();

        // Logged while IsStaging is still false; the last assert checks that it never reached the
        // file log.
        CompoundLogger.Log(offline);
        CompoundLogger.IsStaging = true;
        try
        {
            CompoundLogger.Log(plain);
            // Naming the PerformanceLogger type sends the message to the PERFORMANCE files,
            // written with a "Message: " prefix.
            CompoundLogger.Log(performance, typeof(PerformanceLogger));
        }
        finally
        {
            // Reset in finally so a failed call does not leave staging on for later tests.
            CompoundLogger.IsStaging = false;
        }

        string fileLog = LogText("LOG-TIME");
        string performanceLog = LogText("PERFORMANCE");
        Assert.Contains(plain, fileLog);
        Assert.DoesNotContain(plain, performanceLog);
        Assert.Contains("Message: " + performance, performanceLog);
        Assert.DoesNotContain(offline, fileLog);
    }
}
