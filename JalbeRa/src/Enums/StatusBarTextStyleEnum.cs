namespace JalbeRa.Enums
{
    public enum StatusBarTextStyleEnum
    {
        /// <summary>
        /// Light text on the status bar; Light is its other name.
        /// </summary>
        TextLight = 0,
        TextDark = 1,
        Light = TextLight,
        Dark = TextDark,
        Black = TextDark
    }
}
