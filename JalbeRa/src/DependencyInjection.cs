/*
 * Maps each service interface to its implementation in the Xamarin.Forms DependencyService, so
 * that the DependencyService.Get calls elsewhere, such as in ExceptionHandlingService and the
 * popup pages, resolve to these classes.
 */
using JalbeRa.Services;
using JalbeRa.Services.Implementations;
using JalbeRa.Services.Xamarin.Essentials;
using Xamarin.Forms;

namespace JalbeRa
{
    /// <summary>
    /// Registers the JalbeRa services that do not depend on the platform; the platform services
    /// (system bars, background...) are registered by the head.
    /// </summary>
    public static class DependencyInjection
    {
        /// <summary>
        /// Call this at startup, before anything resolves these interfaces, because Get returns
        /// null for an unregistered type. CustomPopupPage's exception helpers call the handling
        /// service without a null check.
        /// </summary>
        public static void Inject()
        {
            // ExceptionHandlingService resolves IReportingErrorService afresh on each report, so
            // the order of these two registrations does not matter.
            DependencyService.Register<IExceptionHandlingService, ExceptionHandlingService>();
            DependencyService.Register<IReportingErrorService, ReportingErrorService>();
            DependencyService.Register<IThreadService, ThreadService>();
            DependencyService.Register<IPermissionsService, PermissionsService>();
            DependencyService.Register<IPreventAppearingDisappearingService, PreventAppearingDisappearingService>();
            DependencyService.Register<IXamarijalbeRaConnectivityService, XamarijalbeRaConnectivityService>();
            DependencyService.Register<IXamarijalbeRaDeviceInfoService, XamarijalbeRaDeviceInfoService>();
            DependencyService.Register<IXamarijalbeRaLocationService, XamarijalbeRaLocationService>();
            DependencyService.Register<IXamarijalbeRaPhoneService, XamarijalbeRaPhoneService>();
            DependencyService.Register<IXamarijalbeRaSecureStorageService, XamarijalbeRaSecureStorageService>();
            DependencyService.Register<IVersionTrackingService, VersionTrackingService>();
        }
    }
}
