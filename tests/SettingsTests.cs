/*
 * Tests AppConfigConfiguration and AppConfigHandler against an XML file in the temp folder, plus
 * the e-mail round trip through ProductInformationProvider. FileConfiguration points the shared
 * static path at that file before building an instance, and ClearedHandler empties the shared data
 * so the handler's defaults show.
 */
using System;
using System.IO;
using Configuration;
using Xunit;

// One class, so that these tests, which share AppConfigConfiguration's instance and path, run in turn.
public class SettingsTests
{
    private class FileConfiguration : AppConfigConfiguration
    {
        private FileConfiguration()
        {
        }

        /// <summary>
        /// m_configPath is static, so Load changes the path for every AppConfigConfiguration, not
        /// just the one it returns.
        /// </summary>
        public static AppConfigConfiguration Load(string path)
        {
            m_configPath = path;
            return new FileConfiguration();
        }
    }

    private class ClearedHandler : AppConfigHandler
    {
        public ClearedHandler()
        {
            // The derived constructor body runs after the base constructor, so clearing here
            // leaves the handler with its default values.
            m_appCfgConfigu.DelAllData();
        }
    }

    private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");

    [Fact]
    public void EntriesOfTwoApplicationsSurviveSaveAndReload()
    {
        AppConfigConfiguration config = FileConfiguration.Load(path);
        config.SetAppData("First", "Name", "one \"quoted\" <value>");
        // Setting the same application and name again replaces the value, so the reload expects
        // "one".
        config.SetAppData("First", "Name", "one");
        config.SetAppData("Second's", "Name", "two");
        config.Save();

        AppConfigConfiguration reloaded = FileConfiguration.Load(path);
        Assert.Equal("one", reloaded.GetAppData("First", "Name"));
        Assert.Equal("two", reloaded.GetAppData("Second's", "Name"));
        // A missing name yields null, while the three-argument overload returns its default for a
        // missing application.
        Assert.Null(reloaded.GetAppData("First", "Missing"));
        Assert.Equal("default", reloaded.GetAppData("Missing", "Name", "default"));
        File.Delete(path);
    }

    [Fact]
    public void DelAppDataRemovesOneEntryOrOneApplication()
    {
        AppConfigConfiguration config = FileConfiguration.Load(path);
        config.SetAppData("First", "A", "1");
        config.SetAppData("First", "B", "2");
        config.SetAppData("Second", "A", "3");

        // The two-argument form removes one entry and leaves the application's other entries.
        config.DelAppData("First", "A");
        Assert.Null(config.GetAppData("First", "A"));
        Assert.Equal("2", config.GetAppData("First", "B"));

        Assert.True(config.ApplicationExists("Second"));
        config.DelAppData("Second");
        Assert.False(config.ApplicationExists("Second"));
        Assert.True(config.ApplicationExists("First"));
    }

    [Fact]
    public void HandlerSettingsReadBackThroughTheSharedConfiguration()
    {
        ClearedHandler handler = new ClearedHandler();
        Assert.True(handler.IsAutoHotWordUpdate);
        Assert.Null(handler.LocalHotWordVersion);

        handler.IsAutoHotWordUpdate = false;
        handler.LocalHotWordVersion = "20261214";
        Assert.True(handler.SaveSetting());

        // A second handler reads the saved values, and IsAdvertisement, never set, reads true.
        AppConfigHandler other = new AppConfigHandler();
        Assert.False(other.IsAutoHotWordUpdate);
        Assert.True(other.IsAdvertisement);
        Assert.Equal("20261214", other.LocalHotWordVersion);
    }

    [Fact]
    public void UserEmailRoundTrips()
    {
        ProductInformationProvider.SetUserEmail("user@example.com");
        Assert.Equal("user@example.com", ProductInformationProvider.GetUserEmail());
    }
}
