using Xamarin.Forms;

namespace Rentatix.Resources.Theme
{
    /// <summary>
    /// Input field metrics. Base inputs are paired with Garronor inputs, which use larger values
    /// (radius 4, font 15, height 40 against radius 2, font 14).
    /// </summary>
    public interface IEntryTheme
    {
        #region INPUTS

        /// <summary>
        /// The width of the hover border of the input
        /// </summary>
        /// <example>1</example>
        double BorderWidth { get; }

        /// <summary>
        /// The cornerradius of the input
        /// </summary>
        /// <example>2</example>
        int CornerRadius { get; }

        /// <summary>
        /// The exact name of the font to use as entry font
        /// </summary>
        /// <example>Synthese-Regular</example>
        string FontFamily { get; }

        /// <summary>
        /// The font size for the input
        /// </summary>
        /// <example>14</example>
        double FontSize { get; }

        /// <summary>
        /// The height for an input
        /// </summary>
        /// <example>2</example>
        double Height { get; }

        /// <summary>
        /// The padding of the input
        /// </summary>
        /// <example>2</example>
        Thickness Padding { get; }

        #endregion

        #region INPUT.FILLED

        /// <summary>
        /// The width of the bottom border of the filled input
        /// </summary>
        /// <example>1</example>
        double FilledBorderWidth { get; }

        #endregion

        #region SELECT

        /// <summary>
        /// The spacing between the image and the label of a select input
        /// </summary>
        /// <example>15</example>
        double SelectImageSpacing { get; }

        /// <summary>
        /// The padding left of an input with type "date"
        /// </summary>
        Thickness DateSelectPaddingLeft { get; }

        #endregion

        #region TEXT EDIT

        /// <summary>
        /// The height of an input with type "editor"
        /// </summary>
        double EditorHeight { get; }

        /// <summary>
        /// The padding of an input with type "editor"
        /// </summary>
        Thickness EditorPadding { get; }

        #endregion

        #region 9_RPM Inputs

        /// <summary>
        /// The width of the hover border of the 9_RPM input
        /// </summary>
        /// <example>1</example>
        double Rpm9BorderWidth { get; }

        /// <summary>
        /// The cornerradius of the 9_RPM input
        /// </summary>
        /// <example>4</example>
        int Rpm9CornerRadius { get; }

        /// <summary>
        /// The exact name of the font to use as 9_RPM entry font
        /// </summary>
        /// <example>Synthese-Regular</example>
        string Rpm9FontFamily { get; }

        /// <summary>
        /// The font size for 9_RPM input
        /// </summary>
        /// <example>15</example>
        double Rpm9FontSize { get; }

        /// <summary>
        /// The height for a 9_RPM input
        /// </summary>
        /// <example>40</example>
        double Rpm9Height { get; }

        /// <summary>
        /// The padding of 9_RPM input
        /// </summary>
        /// <example>12,11 12,11 35,11</example>
        Thickness Rpm9Padding { get; }

        #endregion
    }
}
