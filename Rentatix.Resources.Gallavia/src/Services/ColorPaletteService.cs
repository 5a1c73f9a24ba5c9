/*
 * Hands out the Gallavia colour palettes. Each palette is created once per service instance, and
 * every read returns that same object.
 */
using Rentatix.Resources.Gallavia.Palette;
using Rentatix.Resources.Palette;
using Rentatix.Resources.Services;

namespace Rentatix.Resources.Gallavia.Services
{
    public class ColorPaletteService : IColorPaletteService
    {
        public IColorPalette Colors { get; } = new ColorPalette();

        public IRpm9ColorPalette Rpm9Colors { get; } = new Rpm9ColorPalette();
    }
}
