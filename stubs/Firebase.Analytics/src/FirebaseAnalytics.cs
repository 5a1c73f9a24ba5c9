// Stands in for Firebase.Analytics.FirebaseAnalytics (Xamarin.Firebase.Analytics): one instance per app,
// which keeps the collection switch, the user id and properties, and every event logged (name and
// parameters), so what the app tracks can be read back.
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        static FirebaseAnalytics _instance;

        FirebaseAnalytics() { }

        public static FirebaseAnalytics GetInstance(Context context) => _instance ??= new FirebaseAnalytics();

        public bool AnalyticsCollectionEnabled { get; private set; } = true;

        public string UserId { get; private set; }

        public IDictionary<string, string> UserProperties { get; } = new Dictionary<string, string>();

        public IList<KeyValuePair<string, Bundle>> LoggedEvents { get; } = new List<KeyValuePair<string, Bundle>>();

        public void SetAnalyticsCollectionEnabled(bool enabled) => AnalyticsCollectionEnabled = enabled;

        public void SetUserId(string id) => UserId = id;

        public void SetUserProperty(string name, string value) => UserProperties[name] = value;

        public void LogEvent(string name, Bundle parameters) => LoggedEvents.Add(new KeyValuePair<string, Bundle>(name, parameters));
    }
}
