/*
 * Contract for a cookie string that is set and cleared asynchronously and read synchronously.
 */
using System.Threading.Tasks;

namespace Rentatix.Application.Caches
{
    public interface IContentCache
    {
        Task RefreshCookieAsync(string cookie);
        Task ClearCookieAsync();
        string Cookie { get; }
    }
}
