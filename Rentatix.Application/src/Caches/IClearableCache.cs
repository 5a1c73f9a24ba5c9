/*
 * Declares one parameterless Clear operation; LeastRecentlyUsedCache implements it, and the
 * factory calls it.
 */
namespace Rentatix.Application.Caches
{
    public interface IClearableCache
    {
        void Clear();
    }
}
