using System;

namespace Rentatix.Definitions.Enums
{
    public static class RequiredActionEnumExtensions
    {
        /// <summary>
        /// Parses the server's text, ignoring case; null or unknown text gives None.
        /// </summary>
        public static RequiredActionEnum GetEnum(this string requiredAction) =>
            Enum.TryParse(requiredAction, true, out RequiredActionEnum result) ? result : RequiredActionEnum.None;

        /// <summary>
        /// None needs no update, Optional offers one, Mandatory and Forced require one.
        /// </summary>
        public static VersionStateEnum GetVersionState(this RequiredActionEnum requiredAction) => requiredAction switch
        {
            RequiredActionEnum.None => VersionStateEnum.UpToDate,
            RequiredActionEnum.Optional => VersionStateEnum.Update,
            RequiredActionEnum.Mandatory => VersionStateEnum.Obsolete,
            RequiredActionEnum.Forced => VersionStateEnum.Obsolete,
            _ => VersionStateEnum.Unknown
        };
    }
}
