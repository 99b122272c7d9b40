/*
 * Checks that NApLog writes each logger's lines to its own file under a Logs folder in the profile
 * folder, which is moved here to a unique temp folder.
 */
using System;
using System.IO;
using Xunit;

public class NApLogTests
{
    private class TempNApLog : NApLog
    {
        // Set before NApLog's constructor asks for the profile folder.
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Moves the profile folder so the test writes nowhere but its own temp folder, which it
        /// deletes at the end.
        /// </summary>
        protected override string GetProfileFolder()
        {
            return Folder;
        }
    }

    [Fact]
    public void EachLoggerWritesItsOwnFileUnderLogs()
    {
        TempNApLog log = new TempNApLog();
        log.Logger.Info("logger line");
        log.LoggerQI.Info("qi line");
        log.LoggerRestException.Error("rest line");
        log.Dispose();

        string logs = Path.Combine(log.Folder, "Logs");
        // File names are matched exactly as written, one per logger name.
        Assert.Contains("logger line", File.ReadAllText(Path.Combine(logs, "NApLog-Logger-@DATE-@VERSION.log")));
        string qi = File.ReadAllText(Path.Combine(logs, "NApLog-LoggerQI-@DATE-@VERSION.log"));
        string rest = File.ReadAllText(Path.Combine(logs, "NApLog-LoggerRestException-@DATE-@VERSION.log"));
        Assert.Contains("qi line", qi);
        Assert.DoesNotContain("rest line", qi);
        Assert.Contains("rest line", rest);
        Assert.DoesNotContain("qi line", rest);
        Directory.Delete(log.Folder, true);
    }
}
