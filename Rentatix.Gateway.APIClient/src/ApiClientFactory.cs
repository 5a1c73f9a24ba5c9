/*
 * Builds the Flurl clients that the gateways use to reach the back-end APIs: store locator,
 * general API, content, and anonymous and authenticated clients for the mobile-app and biometric
 * APIs. Each kind of client comes from its own PerBaseUrlFlurlClientFactory, which keeps one
 * client per base URL. Every read of a property takes that cached client and applies the current
 * language, the app headers and, for the authenticated kinds, the bearer token to it again. All
 * these clients install a handler factory that accepts a server certificate only when platform
 * validation found no errors, except ContentClient when a content cookie is cached. ResetClients
 * drops every cached client, so the next read builds new ones.
 */
using Flurl.Http;
using Flurl.Http.Configuration;
using JalbeRa.Resources.TranslateService;
using JalbeRa.Services.Xamarin.Essentials;
using Newtonsoft.Json;
using Rentatix.Application;
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Gateway.APIClient.FlurlConfigs;
using Rentatix.Gateway.APIClient.Helpers;
using Rentatix.Resources;
using Rentatix.Services.AppConfigs;
using Rentatix.Services.BuildConfigs;
using Rentatix.Services.EnvironmentConfigs;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Gateway.APIClient
{
    /// <summary>
    /// Registered as the app-wide singleton IApiClientFactory, so its six client factories and the
    /// effect of ResetClients are shared by every caller.
    /// </summary>
    public class ApiClientFactory : IApiClientFactory
    {
        /// <summary>
        /// Each of these resolves its service through DependencyService on every access rather than
        /// holding it, so base URLs, language and tokens are read afresh whenever a client property
        /// is built.
        /// </summary>
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static IContentCache _contentCache => DependencyService.Get<IContentCache>();
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();
        private static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();
        private static IBuildConfigsService _buildConfigsService => DependencyService.Get<IBuildConfigsService>();
        private static IXamarijalbeRaDeviceInfoService _deviceInfoService => DependencyService.Get<IXamarijalbeRaDeviceInfoService>();

        /// <summary>
        /// There is one factory per kind of client, so kinds that share a base URL still get
        /// separate client instances and headers. AnonymousClient and AuthenticatedClient both use
        /// MobileAppAPIBaseUrl, yet a bearer token set on one never appears on the other.
        /// </summary>
        private PerBaseUrlFlurlClientFactory _storeLocatorClient = new PerBaseUrlFlurlClientFactory();
        private PerBaseUrlFlurlClientFactory _client = new PerBaseUrlFlurlClientFactory();
        private PerBaseUrlFlurlClientFactory _anonymousClient = new PerBaseUrlFlurlClientFactory();
        private PerBaseUrlFlurlClientFactory _authenticatedClient = new PerBaseUrlFlurlClientFactory();
        private PerBaseUrlFlurlClientFactory _biometricAnonymousClient = new PerBaseUrlFlurlClientFactory();
        private PerBaseUrlFlurlClientFactory _biometricAuthenticatedClient = new PerBaseUrlFlurlClientFactory();

        /// <summary>
        /// Store-locator calls send only the language header, none of the app identification
        /// headers that the mobile-app and biometric clients add.
        /// </summary>
        public IFlurlClient StoreLocatorClient => _storeLocatorClient
                                                        .Get(_environmentConfigsService.StoreLocatorBaseUrl)
                                                        .WithHeader("Accept-Language", $"{_translateService.Language}")
                                                        .Configure(x =>
                                                        {
                                                            // The type check keeps an already installed
                                                            // TrustedCertificatesOnlyClientFactory rather than
                                                            // creating a new one on every read.
                                                            if (!(x.HttpClientFactory is TrustedCertificatesOnlyClientFactory))
                                                                x.HttpClientFactory = new TrustedCertificatesOnlyClientFactory();
                                                        })
                                                        .Configure(settings => settings.AfterCallAsync = LogRequest);

        /// <summary>
        /// General API client on APIBaseUrl; ContentClient builds on the very instance returned
        /// here.
        /// </summary>
        public IFlurlClient Client => _client
                                            .Get(_environmentConfigsService.APIBaseUrl)
                                            .WithHeader("Accept-Language", $"{_translateService.Language}")
                                            .Configure(x =>
                                            {
                                                // Besides avoiding a new factory on every read, this
                                                // puts the strict factory back after ContentClient
                                                // has set a different one on this same cached
                                                // client.
                                                if (!(x.HttpClientFactory is TrustedCertificatesOnlyClientFactory))
                                                    x.HttpClientFactory = new TrustedCertificatesOnlyClientFactory();
                                            })
                                            .Configure(settings => settings.AfterCallAsync = LogRequest);

        /// <summary>
        /// Biometric API client without a user token; the platform, version, API key, language and
        /// user-agent headers identify the app.
        /// </summary>
        public IFlurlClient BiometricAnonymousClient => _biometricAnonymousClient.Get(_environmentConfigsService.BiometricAPIBaseUrl)
                                                            .WithHeader("PELDEFEN-App-Platform", _deviceInfoService.Platform)
                                                            .WithHeader("PELDEFEN-App-Version", VersionHelper.GetVersion(_buildConfigsService.PELDEFENAppVersion))
                                                            .WithHeader("PELDEFEN_API_KEY", _buildConfigsService.PELDEFENApiKey)
                                                            .WithHeader("Accept-Language", $"{_translateService.Language}")
                                                            .WithHeader("User-Agent", _appConfigsService.UserAgent)
                                                            .Configure(settings =>
                                                           {
                                                               if (!(settings.HttpClientFactory is TrustedCertificatesOnlyClientFactory))
                                                                   settings.HttpClientFactory = new TrustedCertificatesOnlyClientFactory();

                                                               settings.AfterCallAsync = LogRequest;
                                                           });
       
        /// <summary>
        /// Login is checked before the scope token is awaited, so a logged-out user gets
        /// InvalidOperationException without any token fetch. The token is fetched on every call
        /// and set on the cached client, replacing the one from the previous call.
        /// </summary>
        public async Task<IFlurlClient> BiometricAuthenticatedClientAsync()
        {
            if (_userCache.IsUserLogged)
            {
                var scopeToken = await _userCache.GetBiometricsScopeToken();

                return _biometricAuthenticatedClient.Get(_environmentConfigsService.BiometricAPIBaseUrl)
                                                             .WithHeader("PELDEFEN-App-Platform", _deviceInfoService.Platform)
                                                            .WithHeader("PELDEFEN-App-Version", VersionHelper.GetVersion(_buildConfigsService.PELDEFENAppVersion))
                                                            .WithHeader("PELDEFEN_API_KEY", _buildConfigsService.PELDEFENApiKey)
                                                            .WithHeader("Accept-Language", $"{_translateService.Language}")
                                                            .WithHeader("User-Agent", _appConfigsService.UserAgent)
                                                            .WithOAuthBearerToken(scopeToken)
                                                            .Configure(settings =>
                                                           {
                                                               if (!(settings.HttpClientFactory is TrustedCertificatesOnlyClientFactory))
                                                                   settings.HttpClientFactory = new TrustedCertificatesOnlyClientFactory();

                                                               settings.AfterCallAsync = LogRequest;
                                                           });
            }
            throw new InvalidOperationException("User is not logged in");
        }

        /// <summary>
        /// With a cached content cookie, the cookie is sent as ClientTileContext and the handler
        /// factory becomes HttpClientFactory, without the certificate callback. These changes land
        /// on the cached instance behind Client and stay until Client is read again, which restores
        /// the strict factory.
        /// </summary>
        public IFlurlClient ContentClient
        {
            get
            {
                // A whitespace-only cookie counts as absent; for example, " " takes the plain
                // Client path.
                if (!string.IsNullOrWhiteSpace(_contentCache.Cookie))
                    return Client
                        .WithHeader("Cookie", $"ClientTileContext={_contentCache.Cookie}")
                        .WithHeader("Accept-Language", $"{_translateService.Language}")
                        .Configure(settings =>
                        {
                            settings.HttpClientFactory = new HttpClientFactory();
                            settings.AfterCallAsync = LogRequest;
                        });

                // Without a cookie this is simply Client, with its certificate check and language
                // header.
                return Client.WithHeader("Accept-Language", $"{_translateService.Language}");
            }
        }

        /// <summary>
        /// Mobile-app API client with the same identifying headers as the biometric clients, but
        /// with no bearer token.
        /// </summary>
        public IFlurlClient AnonymousClient => _anonymousClient
                                                        .Get(_environmentConfigsService.MobileAppAPIBaseUrl)
                                                        .WithHeader("PELDEFEN-App-Platform", _deviceInfoService.Platform)
                                                        .WithHeader("PELDEFEN-App-Version", VersionHelper.GetVersion(_buildConfigsService.PELDEFENAppVersion))
                                                        .WithHeader("PELDEFEN_API_KEY", _buildConfigsService.PELDEFENApiKey)
                                                        .WithHeader("Accept-Language", $"{_translateService.Language}")
                                                        .WithHeader("User-Agent", _appConfigsService.UserAgent)
                                                        .Configure(x =>
                                                        {
                                                            if (!(x.HttpClientFactory is TrustedCertificatesOnlyClientFactory))
                                                                x.HttpClientFactory = new TrustedCertificatesOnlyClientFactory();
                                                        })
                                                        .Configure(settings => settings.AfterCallAsync = LogRequest);

        

        /// <summary>
        /// Adds the user's cached token as a bearer token to the anonymous header set, reading the
        /// token on every access. Reading this property while logged out throws
        /// InvalidOperationException, so callers must check IsUserLogged first or catch the
        /// exception.
        /// </summary>
        public IFlurlClient AuthenticatedClient
        {
            get
            {
                if (_userCache.IsUserLogged)
                    return _authenticatedClient
                                .Get(_environmentConfigsService.MobileAppAPIBaseUrl)
                                .WithHeader("PELDEFEN-App-Platform", _deviceInfoService.Platform)
                                .WithHeader("PELDEFEN-App-Version", VersionHelper.GetVersion(_buildConfigsService.PELDEFENAppVersion))
                                .WithHeader("PELDEFEN_API_KEY", _buildConfigsService.PELDEFENApiKey)
                                .WithHeader("Accept-Language", $"{_translateService.Language}")
                                .WithHeader("User-Agent", _appConfigsService.UserAgent)
                                .WithOAuthBearerToken(_userCache.Token)
                                .Configure(settings =>
                                {
                                    if (!(settings.HttpClientFactory is TrustedCertificatesOnlyClientFactory))
                                        settings.HttpClientFactory = new TrustedCertificatesOnlyClientFactory();

                                    settings.AfterCallAsync = LogRequest;
                                });

                throw new InvalidOperationException("User is not logged in");
            }
        }

        /// <summary>
        /// Installed as AfterCallAsync on every client built here, so it receives each completed
        /// call.
        /// </summary>
        private static async Task LogRequest(FlurlCall call)
        {
        }

        /// <summary>
        /// Handler factory for the strict clients: it reuses the handler from HttpClientFactory and
        /// attaches a certificate validation callback to it.
        /// </summary>
        private class TrustedCertificatesOnlyClientFactory : DefaultHttpClientFactory
        {
            public override System.Net.Http.HttpMessageHandler CreateMessageHandler()
            {
                // The handler is cast to HttpClientHandler because that type exposes
                // ServerCertificateCustomValidationCallback.
                var handler = new HttpClientFactory().CreateMessageHandler() as System.Net.Http.HttpClientHandler;
                handler.ServerCertificateCustomValidationCallback = CustomCertificateValidation;
                return handler;
            }

            /// <summary>
            /// Accepts the certificate only when the default chain and name checks reported
            /// SslPolicyErrors.None. Any error, such as RemoteCertificateNameMismatch, rejects the
            /// connection; no checks of its own are added beyond that.
            /// </summary>
            private static bool CustomCertificateValidation(System.Net.Http.HttpRequestMessage request, System.Security.Cryptography.X509Certificates.X509Certificate2 cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
                => errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Disposes every factory, which disposes the clients it had cached, then installs fresh
        /// ones so the next property read rebuilds clients from the current base URLs and settings.
        /// Any client a caller obtained earlier is disposed by this.
        /// </summary>
        public void ResetClients()
        {
            _storeLocatorClient.Dispose();
            _client.Dispose();
            _anonymousClient.Dispose();
            _authenticatedClient.Dispose();
            _biometricAnonymousClient.Dispose();
            _biometricAuthenticatedClient.Dispose();
            _storeLocatorClient = new PerBaseUrlFlurlClientFactory();
            _client = new PerBaseUrlFlurlClientFactory();
            _anonymousClient = new PerBaseUrlFlurlClientFactory();
            _authenticatedClient = new PerBaseUrlFlurlClientFactory();
            _biometricAnonymousClient = new PerBaseUrlFlurlClientFactory();
            _biometricAuthenticatedClient = new PerBaseUrlFlurlClientFactory();
            
        }
    }
}
