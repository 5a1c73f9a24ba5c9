/*
 * Sends tracking data to Firebase Analytics on Android by implementing the base service's user-id,
 * user-property and event hooks. Each hook fetches the analytics instance for the current app
 * context and passes its arguments through, and the constructor applies the configured collection
 * switch.
 */
using JalbeRa.Droid.Helpers;
using Rentatix.Application.Services.TrackingService;
using System.Collections.Generic;

namespace Rentatix.Services.Droid.Firebase
{
    public class AndroidFirebaseTrackingService : FirebaseTrackingService
    {
        // Usar Global::Firebase.Analytics para evitar conflictos
        private static global::Firebase.Analytics.FirebaseAnalytics _analytics
            => global::Firebase.Analytics.FirebaseAnalytics.GetInstance(Plugin.CurrentActivity.CrossCurrentActivity.Current.AppContext);

        public AndroidFirebaseTrackingService() : base()
        {
            _analytics.SetAnalyticsCollectionEnabled(_config.EnableAnalytics);
        }

        protected override void SetUserId(string value)
        {
            _analytics.SetUserId(value);
        }

        protected override void SetUserProperty(string key, string value)
        {
            _analytics.SetUserProperty(key, value);
        }

        protected override void Send(string eventName, IEnumerable<KeyValuePair<string, object>> data)
        {
            // BundleBuilder turns the pairs into the Bundle that LogEvent expects.
            _analytics.LogEvent(eventName, BundleBuilder.From(data));
        }
    }
}
