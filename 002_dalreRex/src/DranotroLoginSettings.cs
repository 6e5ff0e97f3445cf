using System.Configuration;

/// <summary>
/// Sign-in service settings of the program. The service address is held data that stands nowhere,
/// so it starts empty and comes from the user settings file.
/// </summary>
internal sealed class DranotroLoginSettings : ApplicationSettingsBase
{
    private static readonly DranotroLoginSettings defaultInstance = (DranotroLoginSettings)Synchronized(new DranotroLoginSettings());

    public static DranotroLoginSettings Default
    {
        get { return defaultInstance; }
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string UrlApi
    {
        get { return (string)this["UrlApi"]; }
        set { this["UrlApi"] = value; }
    }
}
