/*
 * Reads the JVM's HTTP proxy host and port system properties and builds a WebProxy from them, or
 * returns null when either is missing or empty.
 */
using Java.Lang;
using System.Net;
using Rentatix.Services.ProxySettings;

namespace Rentatix.Services.Droid.ProxySettings
{
    public class ProxyInfoProvider : IProxyInfoProvider
    {
        private const string ProxyHostKey = "http.proxyHost";
        private const string ProxyPortKey = "http.proxyPort";

        public WebProxy GetProxySettings()
        {
            var host = JavaSystem.GetProperty(ProxyHostKey);
            var port = JavaSystem.GetProperty(ProxyPortKey);

            if (string.IsNullOrEmpty(host) || string.IsNullOrEmpty(port))
            {
                return null;
            }

            // For example, host "proxy" and port "8080" give the address "proxy:8080".
            return new WebProxy($"{host}:{port}");
        }
    }
}
