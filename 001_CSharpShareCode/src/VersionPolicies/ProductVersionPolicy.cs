/*
 * Product version policy whose IsProduct flag always returns true.
 */
namespace VersionPolicies
{
    class ProductVersionPolicy : CheckCodeSignPolicy.VersionPolicy
    {
        public override bool IsProduct
        {
            get
            {
                return true;
            }
        }
    }
}
