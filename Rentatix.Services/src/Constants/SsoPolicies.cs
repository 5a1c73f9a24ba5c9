/*
 * Holds two compile-time policy identifiers: one for sign-up/sign-in and one for biometrics.
 */
namespace Rentatix.Services.Constants
{
    public static class SsoPolicies
    {
        public const string SignUpSignIn = "B2C_1A_SUSI";
        public const string Biometric = "B2C_1A_BIO";
    }
}
