/*
 * Outcome of a permission check, with Unkown as the zero default.
 */
namespace JalbeRa.Definitions.Enums
{
    public enum PermissionResultEnum
    {
        Unkown,
        Granted,
        Denied
    }
}
