/*
 * Wraps the shared AppConfigConfiguration singleton as typed settings. All of them are stored
 * under one application entry named by APP_NAME, and each is keyed by its property's own name
 * through nameof. String properties read back null when no value exists, while the four boolean
 * flags read back true when the value is absent or unparsable. Setters change only the in-memory
 * document; nothing reaches disk until SaveSetting is called, and a failed save is reported as
 * false instead of being thrown. The configuration is one shared object, so every instance of this
 * class sees and changes the same values.
 */
using Configuration;
using System;

public class AppConfigHandler : IDisposable
{
    /// <summary>
    /// Holds the shared singleton, so writes made here are also visible to other users of the
    /// configuration, such as ProductInformationProvider.
    /// </summary>
    protected AppConfigConfiguration m_appCfgConfigu;

    /// <summary>Application name that every setting of this class is stored under.</summary>
    private const string APP_NAME = "AppConfigHandler";

    /// <summary> 架構類別啟始</summary>
    public AppConfigHandler()
    {
        // 取得此架構的INI檔副本
        this.m_appCfgConfigu = AppConfigConfiguration.Instance();
    }

    /// <summary>
    /// There is nothing to release; the configuration singleton outlives this object and is not
    /// touched here.
    /// </summary>
    public void Dispose()
    { }

    /// <summary>
    /// The key is the property name via nameof, so renaming the property would leave values already
    /// saved under the old name unread.
    /// </summary>
    public string IQGoingUserDicEditorSecurityVersion
    {
        get
        {
            return GetSettingValue(APP_NAME, nameof(IQGoingUserDicEditorSecurityVersion));
        }
        set
        {
            SetSettingValue(APP_NAME, nameof(IQGoingUserDicEditorSecurityVersion), value);
        }
    }

    public bool IsAdvertisement
    {
        get
        {
            // A missing key yields the default "True". A stored value such as "yes" fails TryParse
            // and also gives true, so only a parsable "False" (case-insensitive) turns the flag
            // off.
            return bool.TryParse(GetSettingValue(APP_NAME, nameof(IsAdvertisement), bool.TrueString), out bool value) ? value : true;
        }
        set
        {
            // bool.ToString writes "True" or "False", which the getter's TryParse reads back.
            SetSettingValue(APP_NAME, nameof(IsAdvertisement), value.ToString());
        }
    }

    public bool IsLivestream
    {
        get
        {
            return bool.TryParse(GetSettingValue(APP_NAME, nameof(IsLivestream), bool.TrueString), out bool value) ? value : true;
        }
        set
        {
            SetSettingValue(APP_NAME, nameof(IsLivestream), value.ToString());
        }
    }

    public bool IsAutoLiveUpdate
    {
        get
        {
            return bool.TryParse(GetSettingValue(APP_NAME, nameof(IsAutoLiveUpdate), bool.TrueString), out bool value) ? value : true;
        }
        set
        {
            SetSettingValue(APP_NAME, nameof(IsAutoLiveUpdate), value.ToString());
        }
    }

    public bool IsAutoHotWordUpdate
    {
        get
        {
            return bool.TryParse(GetSettingValue(APP_NAME, nameof(IsAutoHotWordUpdate), bool.TrueString), out bool value) ? value : true;
        }
        set
        {
            SetSettingValue(APP_NAME, nameof(IsAutoHotWordUpdate), value.ToString());
        }
    }

    public string LocalHotWordVersion
    {
        get
        {
            return GetSettingValue(APP_NAME, nameof(LocalHotWordVersion));
        }
        set
        {
            SetSettingValue(APP_NAME, nameof(LocalHotWordVersion), value);
        }
    }

    public string AppearanceName
    {
        get
        {
            return GetSettingValue(APP_NAME, nameof(AppearanceName));
        }
        set
        {
            SetSettingValue(APP_NAME, nameof(AppearanceName), value);
        }
    }

    public string AppearanceValue
    {
        get
        {
            return GetSettingValue(APP_NAME, nameof(AppearanceValue));
        }
        set
        {
            SetSettingValue(APP_NAME, nameof(AppearanceValue), value);
        }
    }

    public string AppearanceInfo
    {
        get
        {
            return GetSettingValue(APP_NAME, nameof(AppearanceInfo));
        }
        set
        {
            SetSettingValue(APP_NAME, nameof(AppearanceInfo), value);
        }
    }

    /// <summary>
    /// Writes the whole document to disk and turns any exception, such as an I/O or access error,
    /// into false, so callers must check the result to know whether the changes persisted.
    /// </summary>
    public bool SaveSetting()
    {
        try
        {
            m_appCfgConfigu.Save();
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <param name="appName">應用程式名稱</param>
    /// <param name="dataName">資料名稱</param>
    private string GetSettingValue(string appName, string dataName)
    { return m_appCfgConfigu.GetAppData(appName, dataName); }

    /// <param name="appName">應用程式名稱</param>
    /// <param name="dataName">資料名稱</param>
    private string GetSettingValue(string appName, string dataName, string defaultValue)
    { return m_appCfgConfigu.GetAppData(appName, dataName, defaultValue); }

    /// <param name="appName">應用程式名稱</param>
    /// <param name="dataName">資料名稱</param>
    /// <param name="dataValue">要寫入給定參數的值</param>
    private void SetSettingValue(string appName, string dataName, string dataValue)
    { m_appCfgConfigu.SetAppData(appName, dataName, dataValue); }
}
