/*
 * Lists the environments accepted by InjectEnvironmentConfigs. FakeData, valued zero, is the
 * default.
 */
namespace Rentatix.Services.Enums
{
    public enum EnvironmentEnum
    {
        FakeData,
        DEV,
        DEVAutomatedTest,
        QA,
        QAAutomatedTest,
        PROD
    }
}
