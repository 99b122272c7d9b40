/*
 * Version policy variant whose IsProduct flag is fixed to true.
 */
namespace PolicyVariants
{
    class SecondaryVersionPolicy : CheckCodeSignPolicy.VersionPolicy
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
