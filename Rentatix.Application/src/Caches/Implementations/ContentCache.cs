/*
 * Holds one cookie string in memory and persists nothing; the async set and clear methods each
 * assign the property inside Task.Run.
 */
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Xamarin.Forms;

namespace Rentatix.Application.Caches.Implementations
{
    public class ContentCache : IContentCache
    {
        public string Cookie { get; private set; }

        public async Task ClearCookieAsync() =>
            await Task.Run(() =>
            {
                Cookie = null;
            });

        public async Task RefreshCookieAsync(string cookie) =>
            await Task.Run(() =>
            {
                Cookie = cookie;
            });
    }
}
