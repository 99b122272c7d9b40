/*
 * Reads and writes the user email under the ProductInformation entry of the shared configuration;
 * reading returns null when no email is set.
 */
using Configuration;

public class ProductInformationProvider
{
    private const string APP_NAME = "ProductInformation";
    private const string USER_EMAIL = "UserEmail";

    public static string GetUserEmail()
    {
        return AppConfigConfiguration.Instance().GetAppData(APP_NAME, USER_EMAIL);
    }

    public static void SetUserEmail(string email)
    {
        AppConfigConfiguration config = AppConfigConfiguration.Instance();
        config.SetAppData(APP_NAME, USER_EMAIL, email);
        // Saves the whole shared document, so pending changes from other users of the singleton
        // are written too.
        config.Save();
    }
}
