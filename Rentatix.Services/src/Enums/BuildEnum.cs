/*
 * Lists the build configurations that IBuildConfigsService.Build reports. Dev, valued zero, is the
 * default.
 */
namespace Rentatix.Services.Enums
{
    public enum BuildEnum
    {
        Dev,
        QA,
        UAT,
        Prod,
    }
}
