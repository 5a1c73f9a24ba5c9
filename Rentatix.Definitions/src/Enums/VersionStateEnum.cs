namespace Rentatix.Definitions.Enums
{
    public enum VersionStateEnum
    {
        Unknown,
        UpToDate,
        Update,
        Obsolete,
        Failure,
        /// <summary>
        /// The app may be used as it is, the same as UpToDate.
        /// </summary>
        ValidUse = UpToDate
    }
}
