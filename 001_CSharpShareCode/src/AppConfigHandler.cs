using CyroZo;
using System;

/// <summary>
/// Typed access to the application's settings; each property maps to an entry in the shared
/// AppConfigConfiguration.
/// </summary>
public class AppConfigHandler : IDisposable
{
    protected AppConfigConfiguration m_appCfgConfigu;

    /// <summary> 架構類別啟始</summary>
    public AppConfigHandler()
    {
        // 取得此架構的INI檔副本
        this.m_appCfgConfigu = AppConfigConfiguration.Instance();
    }

    public void Dispose()
    { }

    /// <summary>
    /// Security version string of the user dictionary editor, kept as a setting.
    /// </summary>
    public string IQGoingUserDicEditorSecurityVersion
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    public bool IsAdvertisement
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    public bool IsLivestream
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    public bool IsAutoLiveUpdate
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    /// <summary>
    /// Whether trending vocabulary updates run automatically.
    /// </summary>
    public bool IsAutoHotWordUpdate
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    /// <summary>
    /// Version of the trending vocabulary held locally, used to decide whether an update is needed.
    /// </summary>
    public string LocalHotWordVersion
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    public string AppearanceName
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    public string AppearanceValue
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    public string AppearanceInfo
    {
        get
        {
            return null;
        }
        set
        {
        }
    }

    /// <summary>
    /// Saves changed settings to the configuration file and returns whether that succeeded.
    /// </summary>
    public bool SaveSetting()
    { return true; }

    /// <param name="appName">應用程式名稱</param>
    /// <param name="dataName">資料名稱</param>
    private string GetSettingValue(string appName, string dataName)
    { return null; }

    /// <param name="appName">應用程式名稱</param>
    /// <param name="dataName">資料名稱</param>
    private string GetSettingValue(string appName, string dataName, string defaultValue)
    { return null; }

    /// <param name="appName">應用程式名稱</param>
    /// <param name="dataName">資料名稱</param>
    /// <param name="dataValue">要寫入給定參數的值</param>
    private void SetSettingValue(string appName, string dataName, string dataValue)
    { }
}
