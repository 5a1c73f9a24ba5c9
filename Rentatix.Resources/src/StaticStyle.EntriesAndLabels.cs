/*
 * Builds Xamarin.Forms Style objects for the custom editor and entry controls, the flat activity
 * indicator, placeholder frames and several kinds of label, taking sizes and fonts from the theme
 * service and colours from StaticResource. Most styles are layered. A private base sets shape and
 * typography, and public Normal and Error variants add a colour for each interaction state on top
 * of it, either by passing the base to StyleBuilder or through Style.BasedOn. Every style here is
 * an expression-bodied property or method, so each read builds a new Style and re-reads the theme
 * values current at that moment. The Get…Style selectors map an ElementState to a variant,
 * returning the error style for Error and the normal style for any other value.
 */
using JalbeRa.Controls;
using JalbeRa.Helpers;
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public static partial class StaticStyle
    {
        #region CustomEditor

        /// <summary>
        /// Error variant of the outlined editor. It passes OutlinedEditorBase to the builder and
        /// sets a colour for each state. The four disabled colours are the plain InputText*Disabled
        /// resources with no Error counterpart, so a disabled editor shows no error colouring. Only
        /// the enabled, focused and Android pressed states take the *Error colours.
        /// </summary>
        public static Style OutlinedEditorError => new StyleBuilder<CustomEditor>(OutlinedEditorBase)
        {
            [CustomEditor.BackgroundColorProperty] = StaticResource.InputTextBackgroundError,
            [CustomEditor.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomEditor.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocusedError,
            [CustomEditor.BorderColorProperty] = StaticResource.InputTextBorderError,
            [CustomEditor.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomEditor.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [CustomEditor.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHoverError,
            [CustomEditor.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [Editor.PlaceholderColorProperty] = StaticResource.InputTextPlaceholderError,
            [CustomEditor.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [Editor.TextColorProperty] = StaticResource.InputTextTextError,
            [CustomEditor.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled,
        };

        /// <summary>
        /// Only ElementState.Error gives OutlinedEditorError, and any other value falls through to
        /// OutlinedEditorNormal. Both are properties that build a Style on every read, so each call
        /// returns a new instance.
        /// </summary>
        public static Style GetOutlinedEditorStyle(JalbeRa.Definitions.Enums.ElementState state)
        {
            if (state == JalbeRa.Definitions.Enums.ElementState.Error) return OutlinedEditorError;
            return OutlinedEditorNormal;
        }

        #endregion

        #region CustomEntry

        #region Filled

        /// <summary>
        /// Shared shape and typography for filled entries. It sets the Filled variant and takes the
        /// border width from FilledBorderWidth. Corner radius, font family, font size, height and
        /// padding come from the same EntryTheme values that OutlinedEntryBase reads. It is private
        /// and is reached only through FilledEntryNormal and FilledEntryError, which each build
        /// their own copy.
        /// </summary>
        private static Style FilledEntryBase => new StyleBuilder<CustomEntry>()
        {
            [CustomEntry.VariantProperty] = CustomEntry.VariantEnum.Filled,
            [CustomEntry.BorderWidthProperty] = _themeService.EntryTheme.FilledBorderWidth,
            [CustomEntry.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
            [Entry.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
            [Entry.FontSizeProperty] = _themeService.EntryTheme.FontSize,
            [VisualElement.HeightRequestProperty] = _themeService.EntryTheme.Height,
            [CustomEntry.PaddingProperty] = _themeService.EntryTheme.Padding,
        };

        /// <summary>
        /// Normal filled entry. Unlike the outlined styles, the filled styles also set
        /// BorderModeProperty, here to FilledInput. The Error variant switches it to FilledError,
        /// so the mode and the colours change together when the state flips. The focused border and
        /// the Android focused-pressed border share one colour, InputFilledBorderHoverFocused.
        /// </summary>
        public static Style FilledEntryNormal => new StyleBuilder<CustomEntry>(FilledEntryBase)
        {
            [CustomEntry.BackgroundColorProperty] = StaticResource.InputFilledBackground,
            [CustomEntry.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
            [CustomEntry.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocused,
            [CustomEntry.BorderModeProperty] = CustomEntry.BorderModeEnum.FilledInput,
            [CustomEntry.BorderColorProperty] = StaticResource.InputFilledBorder,
            [CustomEntry.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
            [CustomEntry.BorderFocusedColorProperty] = StaticResource.InputFilledBorderHoverFocused,
            [CustomEntry.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHover,
            [CustomEntry.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocused,
            [Entry.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholder,
            [CustomEntry.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,
            [Entry.TextColorProperty] = StaticResource.InputFilledText,
            [CustomEntry.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled,
        };

        /// <summary>
        /// Sets the same thirteen keys as FilledEntryNormal. Every enabled, focused and pressed
        /// colour is swapped for its *Error resource, and the border mode becomes FilledError. The
        /// four disabled colours match FilledEntryNormal exactly, so a disabled entry looks the
        /// same whether or not it is in error.
        /// </summary>
        public static Style FilledEntryError => new StyleBuilder<CustomEntry>(FilledEntryBase)
        {
            [CustomEntry.BackgroundColorProperty] = StaticResource.InputFilledBackgroundError,
            [CustomEntry.BackgroundDisabledColorProperty] = StaticResource.InputFilledBackgroundDisabled,
            [CustomEntry.BackgroundFocusedColorProperty] = StaticResource.InputFilledBackgroundFocusedError,
            [CustomEntry.BorderModeProperty] = CustomEntry.BorderModeEnum.FilledError,
            [CustomEntry.BorderColorProperty] = StaticResource.InputFilledBorderError,
            [CustomEntry.BorderDisabledColorProperty] = StaticResource.InputFilledBorderDisabled,
            [CustomEntry.BorderFocusedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,
            [CustomEntry.Android_BorderPressedColorProperty] = StaticResource.InputFilledBorderHoverError,
            [CustomEntry.Android_BorderFocusedPressedColorProperty] = StaticResource.InputFilledBorderHoverFocusedError,
            [Entry.PlaceholderColorProperty] = StaticResource.InputFilledPlaceholderError,
            [CustomEntry.PlaceholderDisabledColorProperty] = StaticResource.InputFilledPlaceholderDisabled,
            [Entry.TextColorProperty] = StaticResource.InputFilledTextError,
            [CustomEntry.TextDisabledColorProperty] = StaticResource.InputFilledTextDisabled,
        };

        /// <summary>
        /// Returns FilledEntryError for ElementState.Error and FilledEntryNormal for every other
        /// state, building a new Style on each call.
        /// </summary>
        public static Style GetFilledEntryStyle(JalbeRa.Definitions.Enums.ElementState state)
        {
            if (state == JalbeRa.Definitions.Enums.ElementState.Error) return FilledEntryError;
            return FilledEntryNormal;
        }

        #endregion

        #region Outlined

        /// <summary>
        /// Uses the same typography keys as FilledEntryBase, but with the Outline variant and
        /// BorderWidth in place of FilledBorderWidth. Through the theme, the two families can
        /// differ only in variant and border width. No BorderModeProperty is set here or in either
        /// outlined variant, so outlined entries keep the control's own default for it.
        /// </summary>
        private static Style OutlinedEntryBase => new StyleBuilder<CustomEntry>()
        {
            [CustomEntry.VariantProperty] = CustomEntry.VariantEnum.Outline,
            [CustomEntry.BorderWidthProperty] = _themeService.EntryTheme.BorderWidth,
            [CustomEntry.CornerRadiusProperty] = _themeService.EntryTheme.CornerRadius,
            [Entry.FontFamilyProperty] = _themeService.EntryTheme.FontFamily,
            [Entry.FontSizeProperty] = _themeService.EntryTheme.FontSize,
            [VisualElement.HeightRequestProperty] = _themeService.EntryTheme.Height,
            [CustomEntry.PaddingProperty] = _themeService.EntryTheme.Padding,
        };

        /// <summary>
        /// Normal outlined entry, using the InputText* colour set that the outlined editor styles
        /// also use. It sets twelve keys, and OutlinedEntryError sets the same twelve. Keeping the
        /// two lists in step means a change of state alters only colours.
        /// </summary>
        public static Style OutlinedEntryNormal => new StyleBuilder<CustomEntry>(OutlinedEntryBase)
        {
            [CustomEntry.BackgroundColorProperty] = StaticResource.InputTextBackground,
            [CustomEntry.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomEntry.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocused,
            [CustomEntry.BorderColorProperty] = StaticResource.InputTextBorder,
            [CustomEntry.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomEntry.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocused,
            [CustomEntry.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHover,
            [CustomEntry.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocused,
            [Entry.PlaceholderColorProperty] = StaticResource.InputTextPlaceholder,
            [CustomEntry.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [Entry.TextColorProperty] = StaticResource.InputTextText,
            [CustomEntry.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled,
        };

        /// <summary>
        /// Matches OutlinedEntryNormal key for key. The Android hover-pressed border uses
        /// InputTextBorderHoverError. The focused and focused-pressed borders share
        /// InputTextBorderHoverFocusedError. These are the same resources OutlinedEditorError uses,
        /// so an outlined editor and an outlined entry in error take the same colours.
        /// </summary>
        public static Style OutlinedEntryError => new StyleBuilder<CustomEntry>(OutlinedEntryBase)
        {
            [CustomEntry.BackgroundColorProperty] = StaticResource.InputTextBackgroundError,
            [CustomEntry.BackgroundDisabledColorProperty] = StaticResource.InputTextBackgroundDisabled,
            [CustomEntry.BackgroundFocusedColorProperty] = StaticResource.InputTextBackgroundFocusedError,
            [CustomEntry.BorderColorProperty] = StaticResource.InputTextBorderError,
            [CustomEntry.BorderDisabledColorProperty] = StaticResource.InputTextBorderDisabled,
            [CustomEntry.BorderFocusedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [CustomEntry.Android_BorderPressedColorProperty] = StaticResource.InputTextBorderHoverError,
            [CustomEntry.Android_BorderFocusedPressedColorProperty] = StaticResource.InputTextBorderHoverFocusedError,
            [Entry.PlaceholderColorProperty] = StaticResource.InputTextPlaceholderError,
            [CustomEntry.PlaceholderDisabledColorProperty] = StaticResource.InputTextPlaceholderDisabled,
            [Entry.TextColorProperty] = StaticResource.InputTextTextError,
            [CustomEntry.TextDisabledColorProperty] = StaticResource.InputTextTextDisabled,
        };

        /// <summary>
        /// Error state picks OutlinedEntryError. Any other state, whatever its value, picks
        /// OutlinedEntryNormal.
        /// </summary>
        public static Style GetOutlinedEntryStyle(JalbeRa.Definitions.Enums.ElementState state)
        {
            if (state == JalbeRa.Definitions.Enums.ElementState.Error) return OutlinedEntryError;
            return OutlinedEntryNormal;
        }
        #endregion

        #region Garronor

        /// <summary>
        /// The Garronor entries draw as outlined but take every size and font from their own Garronor*
        /// theme values, so changing the outlined theme does not affect them.
        /// </summary>
        private static Style Rpm9EntryBase => new StyleBuilder<CustomEntry>()
        {
            [CustomEntry.VariantProperty] = CustomEntry.VariantEnum.Outline,
            [CustomEntry.BorderWidthProperty] = _themeService.EntryTheme.Rpm9BorderWidth,
            [CustomEntry.CornerRadiusProperty] = _themeService.EntryTheme.Rpm9CornerRadius,
            [Entry.FontFamilyProperty] = _themeService.EntryTheme.Rpm9FontFamily,
            [Entry.FontSizeProperty] = _themeService.EntryTheme.Rpm9FontSize,
            [VisualElement.HeightRequestProperty] = _themeService.EntryTheme.Rpm9Height,
            [CustomEntry.PaddingProperty] = _themeService.EntryTheme.Rpm9Padding,
        };

        /// <summary>
        /// Garronor colours come from their own resource set, separate from the InputText* colours used
        /// by the outlined styles.
        /// </summary>
        public static Style Rpm9Entry => new StyleBuilder<CustomEntry>(Rpm9EntryBase)
        {
            [CustomEntry.BackgroundColorProperty] = StaticResource.Rpm9InputBackgroundColor,
            [CustomEntry.BackgroundDisabledColorProperty] = StaticResource.Rpm9InputBackgroundDisabledColor,
            [CustomEntry.BackgroundFocusedColorProperty] = StaticResource.Rpm9InputBackgroundFocusedColor,
            [CustomEntry.BorderColorProperty] = StaticResource.Rpm9InputBorderColor,
            [CustomEntry.BorderDisabledColorProperty] = StaticResource.Rpm9InputBorderDisabledColor,
            [CustomEntry.BorderFocusedColorProperty] = StaticResource.Rpm9InputBorderHoverFocusedColor,
            [CustomEntry.Android_BorderPressedColorProperty] = StaticResource.Rpm9InputBorderHoverColor,
            [CustomEntry.Android_BorderFocusedPressedColorProperty] = StaticResource.Rpm9InputBorderHoverFocusedColor,
            [Entry.PlaceholderColorProperty] = StaticResource.Rpm9InputPlaceholderColor,
            [CustomEntry.PlaceholderDisabledColorProperty] = StaticResource.Rpm9InputPlaceholderDisabledColor,
            [Entry.TextColorProperty] = StaticResource.Rpm9InputTextColor,
            [CustomEntry.TextDisabledColorProperty] = StaticResource.Rpm9InputTextDisabledColor,
        };

        /// <summary>
        /// Error variant built on Rpm9EntryBase. It sets the same twelve keys as Rpm9Entry,
        /// replacing the enabled, focused and pressed colours with Rpm9*Error resources. It keeps
        /// the four Rpm9 disabled colours unchanged, so a disabled field shows no error colouring.
        /// </summary>
        public static Style Rpm9EntryError => new StyleBuilder<CustomEntry>(Rpm9EntryBase)
        {
            [CustomEntry.BackgroundColorProperty] = StaticResource.Rpm9InputBackgroundErrorColor,
            [CustomEntry.BackgroundDisabledColorProperty] = StaticResource.Rpm9InputBackgroundDisabledColor,
            [CustomEntry.BackgroundFocusedColorProperty] = StaticResource.Rpm9InputBackgroundFocusedErrorColor,
            [CustomEntry.BorderColorProperty] = StaticResource.Rpm9InputBorderErrorColor,
            [CustomEntry.BorderDisabledColorProperty] = StaticResource.Rpm9InputBorderDisabledColor,
            [CustomEntry.BorderFocusedColorProperty] = StaticResource.Rpm9InputBorderHoverFocusedErrorColor,
            [CustomEntry.Android_BorderPressedColorProperty] = StaticResource.Rpm9InputBorderHoverErrorColor,
            [CustomEntry.Android_BorderFocusedPressedColorProperty] = StaticResource.Rpm9InputBorderHoverFocusedErrorColor,
            [Entry.PlaceholderColorProperty] = StaticResource.Rpm9InputPlaceholderErrorColor,
            [CustomEntry.PlaceholderDisabledColorProperty] = StaticResource.Rpm9InputPlaceholderDisabledColor,
            [Entry.TextColorProperty] = StaticResource.Rpm9InputTextErrorColor,
            [CustomEntry.TextDisabledColorProperty] = StaticResource.Rpm9InputTextDisabledColor,
        };

        /// <summary>
        /// The non-error result is Rpm9Entry, which has no Normal suffix. Error maps to
        /// Rpm9EntryError and every other state maps to Rpm9Entry.
        /// </summary>
        public static Style GetRpm9EntryStyle(JalbeRa.Definitions.Enums.ElementState state)
        {
            if (state == JalbeRa.Definitions.Enums.ElementState.Error) return Rpm9EntryError;
            return Rpm9Entry;
        }

        #endregion

        #endregion

        #region FlatActivityIndicator

        /// <summary>
        /// Common look for the flat activity indicator. The track colour goes to BackgroundColor
        /// and the cursor colour to CursorColorProperty, both from StaticResource. Cursor width,
        /// shadow, height, padding, cursor speed and corner radius come from
        /// ActivityIndicatorTheme. The base leaves CursorIsFaded unset, and the two public variants
        /// exist to set it.
        /// </summary>
        private static Style FlatActivityIndicatorBase => new StyleBuilder<FlatActivityIndicator>()
        {
            [VisualElement.BackgroundColorProperty] = StaticResource.FlatActivityIndicatorTrack,
            [FlatActivityIndicator.CursorColorProperty] = StaticResource.FlatActivityIndicatorCursor,
            [FlatActivityIndicator.CursorWidthProperty] = _themeService.ActivityIndicatorTheme.CursorWidth,
            [Frame.HasShadowProperty] = _themeService.ActivityIndicatorTheme.HasShadow,
            [VisualElement.HeightRequestProperty] = _themeService.ActivityIndicatorTheme.Height,
            [Layout.PaddingProperty] = _themeService.ActivityIndicatorTheme.Padding,
            [FlatActivityIndicator.CursorSpeedProperty] = _themeService.ActivityIndicatorTheme.CursorSpeed,
            [Frame.CornerRadiusProperty] = _themeService.ActivityIndicatorTheme.CornerRadius,
        };

        /// <summary>
        /// Identical to FlatActivityIndicatorFaded except that CursorIsFaded is false. Any change
        /// to the shared look belongs in FlatActivityIndicatorBase so that both variants pick it
        /// up.
        /// </summary>
        public static Style FlatActivityIndicatorCrisp => new StyleBuilder<FlatActivityIndicator>(FlatActivityIndicatorBase)
        {
            [FlatActivityIndicator.CursorIsFadedProperty] = false,
        };

        /// <summary>
        /// Same base as FlatActivityIndicatorCrisp, with CursorIsFaded set to true. Because the
        /// base is rebuilt on each read, theme changes to speed or width reach this variant the
        /// next time it is read.
        /// </summary>
        public static Style FlatActivityIndicatorFaded => new StyleBuilder<FlatActivityIndicator>(FlatActivityIndicatorBase)
        {
            [FlatActivityIndicator.CursorIsFadedProperty] = true,
        };

        #endregion

        #region FramePlaceholderStyle

        /// <summary>
        /// Fixed style for FramePlaceholder and the only style here that reads no theme or resource
        /// value. It sets zero padding on every side, no shadow and a corner radius of 4, so theme
        /// changes do not affect it.
        /// </summary>
        public static Style FramePlaceholderStyle => new StyleBuilder<FramePlaceholder>()
        {
            [Layout.PaddingProperty] = new Thickness(0),
            [Frame.HasShadowProperty] = false,
            [Frame.CornerRadiusProperty] = 4,
        };

        #endregion

        #region Carousel

        #region CarouselLabel

        /// <summary>
        /// Carousel labels share only the primary text colour. Each size-specific builder below
        /// adds a font family, a font size and a line height on top of it.
        /// </summary>
        private static Style CarouselLabelBase => new StyleBuilder<Label>()
        {
            [Label.TextColorProperty] = StaticResource.TextPrimary,
        };

        /// <summary>
        /// Applies the carousel header typography on top of whichever base style is passed in, so
        /// the same font settings could be layered over a different base. Its font family comes
        /// from the dedicated CarouselHeaderFont resource rather than FontHeading.
        /// </summary>
        private static Style CarouselHLabel(Style baseStyle) => new StyleBuilder<Label>(baseStyle)
        {
            [Label.FontFamilyProperty] = StaticResource.CarouselHeaderFont,
            [Label.FontSizeProperty] = _themeService.LabelTheme.CarouselHeaderFontSize,
            [Label.LineHeightProperty] = _themeService.LabelTheme.CarouselHeaderLineHeight,
        };

        /// <summary>
        /// Carousel body text uses the heading font family, FontHeading, with the body size and
        /// line height from LabelTheme.
        /// </summary>
        private static Style CarouselBLabel(Style baseStyle) => new StyleBuilder<Label>(baseStyle)
        {
            [Label.FontFamilyProperty] = StaticResource.FontHeading,
            [Label.FontSizeProperty] = _themeService.LabelTheme.CarouselBodyFontSize,
            [Label.LineHeightProperty] = _themeService.LabelTheme.CarouselBodyLineHeight,
        };

        /// <summary>
        /// The description level switches to FontBody, with its own size and line height from
        /// LabelTheme.
        /// </summary>
        private static Style CarouselDLabel(Style baseStyle) => new StyleBuilder<Label>(baseStyle)
        {
            [Label.FontFamilyProperty] = StaticResource.FontBody,
            [Label.FontSizeProperty] = _themeService.LabelTheme.CarouselDescriptionFontSize,
            [Label.LineHeightProperty] = _themeService.LabelTheme.CarouselDescriptionLineHeight,
        };

        /// <summary>
        /// Each public carousel style calls its builder with a newly built CarouselLabelBase.
        /// Reading CarouselHeaderLabel twice therefore gives two separate Style objects, each with
        /// its own base.
        /// </summary>
        public static Style CarouselHeaderLabel => CarouselHLabel(CarouselLabelBase);
        public static Style CarouselBodyLabel => CarouselBLabel(CarouselLabelBase);
        public static Style CarouselDescriptionLabel => CarouselDLabel(CarouselLabelBase);

        #endregion

        #endregion

        #region HeadingLabel

        /// <summary>
        /// Holds the same primary text colour as CarouselLabelBase, but as a separate member, so
        /// changing one leaves the other as it is.
        /// </summary>
        private static Style HeadingLabelBase => new StyleBuilder<Label>()
        {
            [Label.TextColorProperty] = StaticResource.TextPrimary,
        };

        /// <summary>
        /// The four heading builders differ only in which LabelTheme size and line-height pair they
        /// read, and all use FontHeading. For example, HeadingMediumLabel gets FontSizeHeadingM
        /// together with LineHeightHeadingM.
        /// </summary>
        private static Style HeadingLLabel(Style baseStyle) => new StyleBuilder<Label>(baseStyle)
        {
            [Label.FontFamilyProperty] = StaticResource.FontHeading,
            [Label.FontSizeProperty] = _themeService.LabelTheme.FontSizeHeadingL,
            [Label.LineHeightProperty] = _themeService.LabelTheme.LineHeightHeadingL,
        };

        private static Style HeadingMLabel(Style baseStyle) => new StyleBuilder<Label>(baseStyle)
        {
            [Label.FontFamilyProperty] = StaticResource.FontHeading,
            [Label.FontSizeProperty] = _themeService.LabelTheme.FontSizeHeadingM,
            [Label.LineHeightProperty] = _themeService.LabelTheme.LineHeightHeadingM,
        };

        private static Style HeadingSLabel(Style baseStyle) => new StyleBuilder<Label>(baseStyle)
        {
            [Label.FontFamilyProperty] = StaticResource.FontHeading,
            [Label.FontSizeProperty] = _themeService.LabelTheme.FontSizeHeadingS,
            [Label.LineHeightProperty] = _themeService.LabelTheme.LineHeightHeadingS,
        };

        private static Style HeadingXSLabel(Style baseStyle) => new StyleBuilder<Label>(baseStyle)
        {
            [Label.FontFamilyProperty] = StaticResource.FontHeading,
            [Label.FontSizeProperty] = _themeService.LabelTheme.FontSizeHeadingXS,
            [Label.LineHeightProperty] = _themeService.LabelTheme.LineHeightHeadingXS,
        };

        /// <summary>
        /// Each public heading style wraps a newly built HeadingLabelBase in its size builder, so
        /// each read gives a new Style.
        /// </summary>
        public static Style HeadingLargeLabel => HeadingLLabel(HeadingLabelBase);
        public static Style HeadingMediumLabel => HeadingMLabel(HeadingLabelBase);
        public static Style HeadingSmallLabel => HeadingSLabel(HeadingLabelBase);
        public static Style HeadingXSmallLabel => HeadingXSLabel(HeadingLabelBase);

        #endregion

        #region FieldLabel

        /// <summary>
        /// Field labels are written with plain Style and Setter objects rather than StyleBuilder.
        /// The base holds FontBody at FontSizeBody1. Each variant links to it through BasedOn and
        /// adds only a text colour.
        /// </summary>
        private static Style FieldLabelBase => new Style(typeof(Label))
        {
            Setters =
            {
                new Setter() { Property = Label.FontFamilyProperty, Value = StaticResource.FontBody },
                new Setter() { Property = Label.FontSizeProperty, Value = _themeService.LabelTheme.FontSizeBody1 },
            }
        };

        /// <summary>
        /// Uses InputTextText, the same text colour that OutlinedEntryNormal gives its entered
        /// text.
        /// </summary>
        public static Style FieldLabelNormal => new Style(typeof(Label))
        {
            BasedOn = FieldLabelBase,
            Setters =
            {
                new Setter() { Property = Label.TextColorProperty, Value = StaticResource.InputTextText }
            }
        };

        /// <summary>
        /// The error text colour is the InputTextBorderError resource, the one the outlined entry
        /// and editor use for their error border.
        /// </summary>
        public static Style FieldLabelError => new Style(typeof(Label))
        {
            BasedOn = FieldLabelBase,
            Setters =
            {
                new Setter() { Property = Label.TextColorProperty, Value = StaticResource.InputTextBorderError }
            }
        };

        /// <summary>
        /// Uses InputTextTextDisabled, matching the disabled text colour of the outlined entry and
        /// editor styles.
        /// </summary>
        public static Style FieldLabelDisabled => new Style(typeof(Label))
        {
            BasedOn = FieldLabelBase,
            Setters =
            {
                new Setter() { Property = Label.TextColorProperty, Value = StaticResource.InputTextTextDisabled }
            }
        };

        #endregion

        #region LabelAsValidationMessage

        /// <summary>
        /// Validation messages use FontBody at FontSizeBody2, where field labels use FontSizeBody1.
        /// </summary>
        private static Style LabelAsValidationMessageBase => new Style(typeof(Label))
        {
            Setters =
            {
                new Setter() { Property = Label.FontFamilyProperty, Value = StaticResource.FontBody },
                new Setter() { Property = Label.FontSizeProperty, Value = _themeService.LabelTheme.FontSizeBody2 },
            }
        };

        /// <summary>
        /// The normal message sets no text colour, only an opacity from LabelTheme. It therefore
        /// shows whatever text colour the label otherwise has, scaled by that opacity.
        /// </summary>
        public static Style LabelAsValidationMessageNormal => new Style(typeof(Label))
        {
            BasedOn = LabelAsValidationMessageBase,
            Setters =
            {
                new Setter() { Property = Label.OpacityProperty, Value = _themeService.LabelTheme.ValidationMessageOpacity },
            }
        };

        /// <summary>
        /// The error message sets the text colour to InputFilledTextError and sets no opacity, so
        /// ValidationMessageOpacity does not apply to it.
        /// </summary>
        public static Style LabelAsValidationMessageError => new Style(typeof(Label))
        {
            BasedOn = LabelAsValidationMessageBase,
            Setters =
            {
                new Setter() { Property = Label.TextColorProperty, Value = StaticResource.InputFilledTextError },
            }
        };

        /// <summary>
        /// Error returns LabelAsValidationMessageError and any other state returns
        /// LabelAsValidationMessageNormal. Switching between them swaps an opacity-only style for a
        /// colour-only one.
        /// </summary>
        public static Style GetLabelAsValidationMessageStyle(JalbeRa.Definitions.Enums.ElementState state)
        {
            if (state == JalbeRa.Definitions.Enums.ElementState.Error) return LabelAsValidationMessageError;
            return LabelAsValidationMessageNormal;
        }

        #endregion

        #region NavigationPageTitle

        /// <summary>
        /// Title label for navigation pages. Vertical placement comes from
        /// LabelTheme.NavigationPageTitle, while font family, font size and text colour come from
        /// the dedicated NavigationPageTitle* resources.
        /// </summary>
        public static Style NavigationPageTitle => new Style(typeof(Label))
        {
            Setters =
            {
                new Setter() { Property = Label.VerticalOptionsProperty, Value = _themeService.LabelTheme.NavigationPageTitle },
                new Setter() { Property = Label.FontFamilyProperty, Value = StaticResource.NavigationPageTitleFontFamily },
                new Setter() { Property = Label.FontSizeProperty, Value = StaticResource.NavigationPageTitleFontSize },
                new Setter() { Property = Label.TextColorProperty, Value = StaticResource.NavigationPageTitleTextColor },
            }
        };

        /// <summary>
        /// Builds a new NavigationPageTitle as its BasedOn and overrides only the font family, with
        /// FontBody. Vertical options, size and colour stay those of the regular title.
        /// </summary>
        public static Style NavigationPageTitleUnsaved => new Style(typeof(Label))
        {
            BasedOn = NavigationPageTitle,
            Setters =
            {
                new Setter() { Property = Label.FontFamilyProperty, Value = StaticResource.FontBody },
            }
        };

        #endregion

        /// <summary>
        /// Fixed black text in FontBodyBold at FontSizeBody1. LabelTestPressed differs only in
        /// having white text, so switching between the two changes only the colour.
        /// </summary>
        public static Style LabelTest => new Style(typeof(Label))
        {
            Setters =
            {
                new Setter() { Property = Label.FontFamilyProperty, Value = StaticResource.FontBodyBold },
                new Setter() { Property = Label.FontSizeProperty, Value = _themeService.LabelTheme.FontSizeBody1 },
                new Setter() { Property = Label.TextColorProperty, Value = Color.Black },
            }
        };

        /// <summary>
        /// Pressed counterpart of LabelTest. The two repeat the same font setters without a shared
        /// base, so a font change must be made in both to keep them matching.
        /// </summary>
        public static Style LabelTestPressed => new Style(typeof(Label))
        {
            Setters =
            {
                new Setter() { Property = Label.FontFamilyProperty, Value = StaticResource.FontBodyBold },
                new Setter() { Property = Label.FontSizeProperty, Value = _themeService.LabelTheme.FontSizeBody1 },
                new Setter() { Property = Label.TextColorProperty, Value = Color.White },
            }
        };
    }
}
