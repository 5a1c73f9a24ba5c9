namespace Rentatix.Definitions.Enums
{
    /// <summary>
    /// How the user signed in; Biometric uses its own sign-in flow.
    /// </summary>
    public enum AuthenticationType
    {
        None,
        Email,
        Password,
        SignIn,
        Onelogin,
        Biometric,
        FromTheme
    }
}
