/*
 * Scheme and host that together make up the sign-in callback address.
 */
namespace Rentatix.Services.Gallavia.Constants
{
    public static class SsoConstants
    {
        public const string CallbackScheme = "auth.ca.gallavia.mobile";
        public const string CallbackHost = "auth";
    }
}
