/*
 * Exposes one static lookup for additional-information records, and it returns null.
 */
namespace AdditionalInformation
{
    class AdditionalInfoProvider
    {
        public static SocialNetworkService.AdditionalInformation[] GetAdditionalInformation()
        {
            return null;
        }
    }
}
