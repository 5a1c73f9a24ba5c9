using JalbeRa.Controls;
using System.Collections.Generic;
using Xamarin.Forms;

namespace JalbeRa.Helpers
{
    public static class StyleHelper
    {
        /// <summary>
        /// An image source is not a VisualElement and cannot take a Style, so the setters are
        /// applied by hand: the old style's properties are cleared, then the new style's setters
        /// (its BasedOn chain first) are set.
        /// </summary>
        public static void ApplyCustomStyle(CustomFontImageSource target, Style newStyle, Style oldStyle)
        {
            foreach (var setter in GetSetters(oldStyle))
                target.ClearValue(setter.Property);

            foreach (var setter in GetSetters(newStyle))
                target.SetValue(setter.Property, setter.Value);
        }

        private static IEnumerable<Setter> GetSetters(Style style)
        {
            var styles = new Stack<Style>();
            for (var s = style; s != null; s = s.BasedOn)
                styles.Push(s);

            foreach (var s in styles)
                foreach (var setter in s.Setters)
                    yield return setter;
        }
    }
}
