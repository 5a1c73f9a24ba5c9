/*
 * Receives the sign-in redirect sent to this custom scheme and host, and leaves the handling to
 * MSAL's BrowserTabActivity.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Microsoft.Identity.Client;

namespace Rentatix.Droid
{
    /// <summary>
    /// Exported so the external browser, a separate app, can start this activity through the VIEW
    /// intent filter.
    /// </summary>
    [Activity(Exported = true)]
    [IntentFilter(new[] { "android.intent.action.VIEW" },
        Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
        DataScheme = "auth.ca.gallavia.mobile",
        DataHost = "auth")]
    public class SsoCallbackActivity : BrowserTabActivity
    {
    }
}
