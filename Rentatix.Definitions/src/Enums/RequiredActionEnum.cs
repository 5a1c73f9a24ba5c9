namespace Rentatix.Definitions.Enums
{
    /// <summary>
    /// What the server asks of the installed version; None is the default.
    /// </summary>
    public enum RequiredActionEnum
    {
        None,
        Optional,
        Mandatory,
        Forced
    }
}
