/*
 * Provides proxy settings through a single method that returns a System.Net.WebProxy.
 */
using System.Net;

namespace Rentatix.Services.ProxySettings
{
    public interface IProxyInfoProvider
    {
        WebProxy GetProxySettings();
    }
}
