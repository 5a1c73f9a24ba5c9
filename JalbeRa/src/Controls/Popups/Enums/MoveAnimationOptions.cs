/*
 * Options for a popup's move animation: one of four sides, or Center as the zero value.
 */
using System;

namespace JalbeRa.Controls.Popups.Enums
{
    [Flags]
    public enum MoveAnimationOptions
    {
        Center = 0,
        Left = 1,
        Right = 2,
        Top = 3,
        Bottom = 4
    }
}
