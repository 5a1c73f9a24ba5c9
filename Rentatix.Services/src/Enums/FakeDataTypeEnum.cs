/*
 * Lists the fake-data variants. None, valued zero, is also FakeDataConfigs' starting value.
 */
namespace Rentatix.Services.Enums
{
    public enum FakeDataTypeEnum
    {
        None,
        NoCard,
        Card,
        NoMember,
        Empty
    }
}
