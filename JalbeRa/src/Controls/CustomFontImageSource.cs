/*
 * Extends FontImageSource with a style hook, optional per-state glyph colors and a margin, all
 * held as bindable properties. Setting Style passes the new and previous style to
 * StyleHelper.ApplyCustomStyle. The state color getters fall back to the base Color when their
 * stored value is null, so an unset state shows the normal color. ToInvariantFontImageSource
 * flattens the source into a plain FontImageSource in one chosen color.
 */
using Microsoft.AppCenter.Crashes;
using JalbeRa.Helpers;
using JalbeRa.Extensions;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using static JalbeRa.DefaultResource;
using Color = Xamarin.Forms.Color;

namespace JalbeRa.Controls
{
    public class CustomFontImageSource : FontImageSource
    {
        #region Bindable Properties

        #region Style

        /// <summary>
        /// Identifies the <see cref="Style"/> bindable property.
        /// </summary>
        public static readonly BindableProperty StyleProperty =
            BindableProperty.Create(
                nameof(Style),
                typeof(Style),
                typeof(VisualElement),
                propertyChanged: (cifs, oldValue, newValue)
                    => StyleHelper.ApplyCustomStyle((CustomFontImageSource)cifs, (Style)newValue, oldValue as Style));

        /// <summary>
        /// Gets or sets the style applied to this image source.
        /// </summary>
        public Style Style
        {
            get => (Style)GetValue(StyleProperty);
            set => SetValue(StyleProperty, value);
        }

        #endregion Style

        #region Color

        /// <summary>
        /// Identifies the DisabledColor, FocusedColor, Android_PressedColor and Android_FocusedPressedColor bindable properties.
        /// </summary>
        public static readonly BindableProperty DisabledColorProperty =
            BindableProperty.Create(
                nameof(DisabledColor),
                typeof(Color?),
                typeof(CustomFontImageSource),
                propertyChanged: null);
        /// <summary>
        /// Returns the stored color, or the base Color when none was set; e.g. with Color = Red and
        /// no DisabledColor, this reads Red.
        /// </summary>
        public Color? DisabledColor
        {
            get => (Color?)GetValue(DisabledColorProperty) ?? Color;
            set => SetValue(DisabledColorProperty, value);
        }

        public static readonly BindableProperty FocusedColorProperty =
            BindableProperty.Create(
                nameof(FocusedColor),
                typeof(Color?),
                typeof(CustomFontImageSource),
                propertyChanged: null);
        /// <summary>
        /// Same fallback as DisabledColor: a null stored value yields the base Color.
        /// </summary>
        public Color? FocusedColor
        {
            get => (Color?)GetValue(FocusedColorProperty) ?? Color;
            set => SetValue(FocusedColorProperty, value);
        }

        /// <summary>
        /// Unlike the disabled and focused colors, this defaults to ForegroundColor rather than
        /// null, so the getter's fallback to Color applies only when null is stored.
        /// </summary>
        public static readonly BindableProperty Android_PressedColorProperty =
            BindableProperty.Create(
                nameof(Android_PressedColor),
                typeof(Color?),
                typeof(CustomFontImageSource),
                propertyChanged: null,
                defaultValue: ForegroundColor);
        public Color? Android_PressedColor
        {
            get => (Color?)GetValue(Android_PressedColorProperty) ?? Color;
            set => SetValue(Android_PressedColorProperty, value);
        }

        /// <summary>
        /// Defaults to ForegroundColor like Android_PressedColor, so the fallback to Color is
        /// reached only when null is stored.
        /// </summary>
        public static readonly BindableProperty Android_FocusedPressedColorProperty =
            BindableProperty.Create(
                nameof(Android_FocusedPressedColor),
                typeof(Color?),
                typeof(CustomFontImageSource),
                propertyChanged: null,
                defaultValue: ForegroundColor);
        public Color? Android_FocusedPressedColor
        {
            get => (Color?)GetValue(Android_FocusedPressedColorProperty) ?? Color;
            set => SetValue(Android_FocusedPressedColorProperty, value);
        }

        #endregion Color

        #region Margin

        /// <summary>
        /// Identifies the <see cref="Margin"/> bindable property.
        /// </summary>
        public static readonly BindableProperty MarginProperty =
            BindableProperty.Create(
                nameof(Margin),
                typeof(Thickness),
                typeof(CustomFontImageSource),
                new Thickness(5, 5, 5, 5),
                propertyChanged: null,
                coerceValue: null);
        /// <summary>
        /// Defaults to 5 on each side; ToInvariantFontImageSource does not carry it over.
        /// </summary>
        public Thickness Margin
        {
            get => (Thickness)GetValue(MarginProperty);
            set => SetValue(MarginProperty, value);
        }

        #endregion Margin

        #endregion Bindable Properties

        #region Helper

        /// <summary>
        /// Copies Glyph, Size and FontFamily into a new FontImageSource tinted with the given
        /// color, or the base Color when color is null; Style, Margin and the state colors are
        /// dropped. Passing DisabledColor, for example, gives a standalone image in the disabled
        /// tint.
        /// </summary>
        public FontImageSource ToInvariantFontImageSource(Color? color = null) => new FontImageSource
        {
            Color = color ?? Color,
            Glyph = Glyph,
            Size = Size,
            FontFamily = FontFamily
        };

        #endregion Helper
    }
}
