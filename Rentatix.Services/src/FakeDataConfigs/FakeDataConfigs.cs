/*
 * Holds mutable static settings shared process-wide. Fake data stays off with variant None until
 * some code assigns these fields.
 */
using Rentatix.Services.Enums;

namespace Rentatix.Services.FakeDataConfigs
{
    public static class FakeDataConfigs
    {
        public static bool UseFakeData = false;
        public static FakeDataTypeEnum FakeDataTypeEnum = FakeDataTypeEnum.None;
    }
}
