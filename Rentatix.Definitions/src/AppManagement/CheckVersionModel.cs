/*
 * The server's version check answer; RequiredActionEnumExtensions.GetVersionState turns
 * RequiredAction into a version state, for example Mandatory or Forced gives Obsolete and None
 * gives UpToDate.
 */
using Rentatix.Definitions.Enums;

namespace Rentatix.Definitions.Models.AppManagement
{
    /// <summary>
    /// The server's answer to a version check.
    /// </summary>
    public class CheckVersionModel
    {
        public CheckVersionModel(string activeVersion, RequiredActionEnum requiredAction, string message)
        {
            ActiveVersion = activeVersion;
            RequiredAction = requiredAction;
            Message = message;
        }

        public string ActiveVersion { get; set; }
        public RequiredActionEnum RequiredAction { get; set; }
        public string Message { get; set; }
    }
}
