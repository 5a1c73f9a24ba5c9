namespace Rentatix.Definitions.Enums
{
    /// <summary>
    /// None is the "nothing chosen" value.
    /// </summary>
    public enum PhoneType
    {
        None,
        Phone,
        CellPhone
    }
}
