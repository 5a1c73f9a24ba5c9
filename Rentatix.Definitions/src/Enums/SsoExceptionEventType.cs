namespace Rentatix.Definitions.Enums
{
    public enum SsoExceptionEventType
    {
        UserCanceled,
        Error,
        /// <summary>
        /// The same as Error: the sign-in failed.
        /// </summary>
        Login_Error = Error
    }
}
