/*
 * System bar styles with explicit values 0 to 3, with None as zero.
 */
namespace JalbeRa.Enums
{
    public enum SystemBarsStyleEnum
    {
        None = 0,
        SolidColor = 1,
        SemiTransparant = 2,
        Transparant = 3
    }
}
