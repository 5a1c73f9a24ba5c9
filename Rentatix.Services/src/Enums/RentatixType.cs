namespace Rentatix.Services.Enums
{
    public enum RentatixType
    {
        /// <summary>
        /// Explicit zero makes MELLARIX the default value of the enum.
        /// </summary>
        MELLARIX = 0,
        GALLAVIA
    }
}
