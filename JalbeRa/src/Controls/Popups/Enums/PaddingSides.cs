/*
 * Bit flags for the sides to pad; All is 15, the bits 1, 2, 4 and 8 together, so Left with Top
 * gives 3.
 */
using System;

namespace JalbeRa.Controls.Popups.Enums
{
    [Flags]
    public enum PaddingSides
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = 15
    }
}
