using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Rentatix.Tests
{
    /// <summary>
    /// DependencyService.Get reads the platform's assemblies; when no host has installed a platform
    /// (or the last one has ended), one that lists the loaded assemblies is enough for these tests.
    /// </summary>
    public class TestPlatform : DispatchProxy
    {
        public static void Ensure()
        {
            try { _ = Device.PlatformServices; }
            catch (InvalidOperationException) { Device.PlatformServices = Create<IPlatformServices, TestPlatform>(); }
            global::JalbeRa.DependencyInjection.Inject();
            // The controls take their default styles from the brand's resources, as in the app.
            global::Rentatix.Resources.DependencyInjection.Inject();
            global::Rentatix.Resources.Gallavia.DependencyInjection.Inject();
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args) =>
            targetMethod.Name == nameof(IPlatformServices.GetAssemblies) ? AppDomain.CurrentDomain.GetAssemblies()
            : targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
    }
}
