/*
 * Holds the sign-in callback scheme and host; joined with :// they equal RedirectUri in the
 * environment settings.
 */
namespace Rentatix.Services.MELLARIX.Constants
{
    public static class SsoConstants
    {
        public const string CallbackScheme = "auth.com.alvira.mobile";
        public const string CallbackHost = "auth";
    }
}
