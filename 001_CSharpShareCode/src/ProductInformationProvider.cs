/// <summary>
/// Static access to the stored user email.
/// </summary>
public class ProductInformationProvider
{
    public static string GetUserEmail()
    {
        return null;
    }

    public static void SetUserEmail(string email)
    {
    }
}
