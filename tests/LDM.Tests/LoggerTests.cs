/*
 * Checks that OutlookSyncLogger appends time-stamped lines to one file per day and prunes old
 * files in LogInfo.LogDirectories.OutlookSyncDirectory. Folder asserts that TestEnvironment.Home
 * is set before the folder is used.
 */
using System;
using System.IO;
using ellaDor.LDM.Shared.Loggers;
using ellaDor.LDM.Shared.Utilities.Structures;
using Xunit;

namespace LDM.Tests
{
    public class LoggerTests
    {
        private static string Folder
        {
            get
            {
                Assert.NotNull(TestEnvironment.Home);
                return LogInfo.LogDirectories.OutlookSyncDirectory;
            }
        }

        [Fact]
        public void LogAppendsTimeStampedLinesToTodaysFile()
        {
            string folder = Folder;
            OutlookSyncLogger.Log("first line");
            OutlookSyncLogger.Log("second line");

            // The file is named by the date in ddMyy form, so 6 March 2024 gives 06324.log.
            string today = Path.Combine(folder, DateTime.Today.ToString("ddMyy") + ".log");
            string[] lines = File.ReadAllLines(today);
            // Each line starts with the long date and ends with " : " and the message, and lines
            // appear in the order of the calls.
            Assert.Contains(lines, l => l.EndsWith(" : first line") && l.StartsWith(DateTime.Now.ToLongDateString()));
            Assert.True(Array.FindIndex(lines, l => l.EndsWith(" : first line")) < Array.FindIndex(lines, l => l.EndsWith(" : second line")));
        }

        [Fact]
        public void RemoveOutdatedLogsPrunesOldFilesAndKeepsRecentOnes()
        {
            string folder = Folder;
            string old = Path.Combine(folder, "old.log");
            string recent = Path.Combine(folder, "recent.log");
            File.WriteAllText(old, "x");
            File.WriteAllText(recent, "x");
            // Files eight and six days old fall on either side of the cutoff; both creation and
            // write times are set, so either time gives the same result.
            File.SetCreationTime(old, DateTime.Today.AddDays(-8));
            File.SetLastWriteTime(old, DateTime.Today.AddDays(-8));
            File.SetCreationTime(recent, DateTime.Today.AddDays(-6));
            File.SetLastWriteTime(recent, DateTime.Today.AddDays(-6));

            OutlookSyncLogger.RemoveOutdatedLogs();

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
        }
    }
}
