/*
 * Tests StatisticsManager's session file, using a fresh temporary folder for each test.
 * StartSession adds a session for batch B1 with a fixed step, operator, site and date; Save writes
 * it, and Open reads it back by folder and batch name. The tests check that counts round-trip,
 * that repeating the same session adds no duplicate and gives no current session, and that a file
 * saved for another batch class makes a new session throw.
 */
using System;
using System.IO;
using StatsTracker;
using Xunit;

public class StatisticsManagerTests
{
    /// <summary>
    /// The fixed date makes two StartSession calls describe the same session, which
    /// SameSessionIsNotAddedTwice relies on.
    /// </summary>
    static readonly DateTime DocDate = new DateTime(2024, 2, 3, 9, 5, 0);

    static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    static StatisticsManager StartSession(string folder, string batchClass = "Census")
    {
        var stats = new StatisticsManager();
        // "DE1" is the step type that GetSessionListByStepType later filters on.
        stats.AddStatisticsSession(folder, "B1", batchClass, "DE1", "1.0", "joe", "ST1", "SITE1", DocDate);
        return stats;
    }

    [Fact]
    public void SessionCountsAreWrittenAndReadBack()
    {
        string folder = NewFolder();
        StatisticsManager stats = StartSession(folder);
        stats.SecondsElapsed = 120;
        stats.DataEntryKeyCount = 300;
        stats.RecordCount = 7;
        stats.Save();

        var read = new StatisticsManager();
        read.Open(folder, "B1");
        var session = Assert.Single(read.GetSessionListByStepType("DE1"));
        Assert.Equal("joe", session.Operator);
        Assert.Equal(120, session.SecondsElapsed);
        Assert.Equal(300, session.DataEntryKeyCount);
        Assert.Equal(7, session.RecordCount);
        // CCount was never set, so it reads back as null.
        Assert.Null(session.CCount);
    }

    [Fact]
    public void SameSessionIsNotAddedTwice()
    {
        string folder = NewFolder();
        StartSession(folder).Save();

        StatisticsManager again = StartSession(folder);

        Assert.False(again.HasCurrentSession());
        Assert.Single(again.GetSessionListByStepType("DE1"));
    }

    [Fact]
    public void FileOfAnotherBatchClassIsRefused()
    {
        string folder = NewFolder();
        StartSession(folder).Save();

        // Assert.Throws matches the exact type, so the refusal must be thrown as a plain
        // Exception.
        Exception e = Assert.Throws<Exception>(() => StartSession(folder, "Marriage"));
        Assert.Contains("does not match", e.Message);
    }
}
