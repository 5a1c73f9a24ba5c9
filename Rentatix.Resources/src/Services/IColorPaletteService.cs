using Rentatix.Resources.Palette;

namespace Rentatix.Resources.Services
{
    /// <summary>
    /// A single access point exposing the base palette and the Garronor palette side by side. A caller
    /// chooses the brand by picking a property.
    /// </summary>
    public interface IColorPaletteService
    {
        /// <summary>
        /// The base palette, used by screens that are not Garronor.
        /// </summary>
        IColorPalette Colors { get; }
        
        IRpm9ColorPalette Rpm9Colors { get; }
    }
}
