// Stand-in for Microsoft.AppCenter.AppCenter: Start keeps the app secret and the services started,
// so a test can read them; nothing is sent.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static string AppSecret { get; private set; }

        public static List<Type> StartedServices { get; } = new List<Type>();

        /// <summary>As the SDK: the first start configures; services already started are not added twice.</summary>
        public static void Start(string appSecret, params Type[] services)
        {
            AppSecret ??= appSecret;
            lock (StartedServices)
                foreach (var service in services)
                    if (!StartedServices.Contains(service))
                        StartedServices.Add(service);
        }
    }
}
