// Stands in for Microsoft.Identity.Client.BrowserTabActivity (MSAL's Android lib): the activity the
// browser opens with the sign-in redirect URI; an app subclasses it with its own intent filter.
using Android.App;

namespace Microsoft.Identity.Client
{
    public class BrowserTabActivity : Activity { }
}
