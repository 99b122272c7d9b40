/*
 * Abstract policy exposing one read-only IsProduct flag for subclasses to supply.
 */
namespace CheckCodeSignPolicy
{
    public abstract class VersionPolicy
    {
        public abstract bool IsProduct
        {
            get;
        }
    }
}
