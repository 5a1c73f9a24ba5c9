/*
 * Bindable text block of a content tile: header, body and description texts, three colors, two
 * alignments, a text zone size and a language, all stored as raw strings. Derived properties turn
 * these into Xamarin.Forms values. Alignment names become LayoutOptions, a hex string becomes a
 * Color and a percentage string becomes a fraction, and flags tell which texts are present. Each
 * raw setter raises its own change and that of any derived property that reads it, so bound layout
 * stays in step. ToModel rebuilds a TextDefinitionModel from the stored strings.
 */
using System;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Contents;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Contents
{
    public class TextDefinitionViewModel : BaseViewModel
    {
        #region Private Members
        private string _headerText;
        private string _bodyText;
        private string _descriptionText;
        private string _textColor;
        private string _headerTextColor;
        private string _descriptionTextColor;
        private string _alignH;
        private string _alignV;
        private string _textZoneSize;
        private string _language;
        #endregion

        #region Constructor
        /// <summary>
        /// With all strings empty, every derived property takes its fallback. Both alignments
        /// become StartAndExpand, DescriptionColor uses the static carousel color,
        /// TextZoneSizePercent is 1 and each Has flag is false.
        /// </summary>
        public TextDefinitionViewModel()
            : this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// The model must not be null, and the ten values must stay in the same order as the
        /// constructor's parameters.
        /// </summary>
        public TextDefinitionViewModel(TextDefinitionModel model)
            : this(model.HeaderText, model.BodyText, model.DescriptionText, model.TextColor, model.HeaderTextColor, model.DescriptionTextColor, model.AlignH, model.AlignV, model.TextZoneSize, model.Language)
        {
        }

        public TextDefinitionViewModel(string headerText, string bodyText, string descriptionText, string textColor, string headerTextColor, string descriptionTextColor, string alignH, string alignV, string textZoneSize, string language)
        {
            _headerText = headerText;
            _bodyText = bodyText;
            _descriptionText = descriptionText;
            _textColor = textColor;
            _headerTextColor = headerTextColor;
            _descriptionTextColor = descriptionTextColor;
            _alignH = alignH;
            _alignV = alignV;
            _textZoneSize = textZoneSize;
            _language = language;
        }
        #endregion

        #region Public Properties
        public LayoutOptions HorizontalOptions
        {
            get
            {
                // Matching is exact and case-sensitive. "left", null or any other value falls to
                // StartAndExpand, the same as "Left".
                switch (_alignH)
                {
                    case "Left": return LayoutOptions.StartAndExpand;
                    case "Center": return LayoutOptions.CenterAndExpand;
                    case "Right": return LayoutOptions.EndAndExpand;
                    default: return LayoutOptions.StartAndExpand;
                }
            }
        }

        public LayoutOptions VerticalOptions
        {
            get
            {
                // Same scheme as the horizontal case: Top, Center and Bottom map to start, center
                // and end, and anything else gives StartAndExpand.
                switch (_alignV)
                {
                    case "Top": return LayoutOptions.StartAndExpand;
                    case "Center": return LayoutOptions.CenterAndExpand;
                    case "Bottom": return LayoutOptions.EndAndExpand;
                    default: return LayoutOptions.StartAndExpand;
                }
            }
        }

        public Color DescriptionColor
        {
            get
            {
                // A null or empty string uses StaticResource.CarouselDescriptionColor; any other
                // string is handed to Color.FromHex.
                if (!string.IsNullOrEmpty(_descriptionTextColor))
                    return Color.FromHex(_descriptionTextColor);
                else
                    return StaticResource.CarouselDescriptionColor;
            }
        }

        /// <summary>
        /// Null and empty count as absent, but whitespace-only text counts as present.
        /// </summary>
        public bool HasHeaderText => !string.IsNullOrEmpty(_headerText);

        public bool HasBodyText => !string.IsNullOrEmpty(_bodyText);

        public bool HasDescriptionText => !string.IsNullOrEmpty(_descriptionText);

        public double TextZoneSizePercent
        {
            get
            {
                // The percent sign is stripped and the number divided by 100: "40%" gives 0.4, and
                // "0.5" gives 0.005. double.Parse uses the current culture and throws
                // FormatException on non-numeric text. Null or empty gives 1.
                if (!string.IsNullOrEmpty(_textZoneSize))
                    return double.Parse(_textZoneSize.Replace("%", "")) / 100;
                else
                    return 1;
            }
        }

        public string HeaderText
        {
            get => _headerText;
            set
            {
                if (_headerText != value)
                {
                    _headerText = value;
                    RaisePropertyChanged(x => x.HeaderText);
                    RaisePropertyChanged(x => x.HasHeaderText);
                }
            }
        }

        public string BodyText
        {
            get => _bodyText;
            set
            {
                if (_bodyText != value)
                {
                    _bodyText = value;
                    RaisePropertyChanged(x => x.BodyText);
                    RaisePropertyChanged(x => x.HasBodyText);
                }
            }
        }

        public string DescriptionText
        {
            get => _descriptionText;
            set
            {
                if (_descriptionText != value)
                {
                    _descriptionText = value;
                    RaisePropertyChanged(x => x.DescriptionText);
                    RaisePropertyChanged(x => x.HasDescriptionText);
                }
            }
        }

        public string TextColor
        {
            get => _textColor;
            set
            {
                // TextColor has no derived property in this class, so only its own change is
                // raised; the same holds for HeaderTextColor.
                if (_textColor != value)
                {
                    _textColor = value;
                    RaisePropertyChanged(x => x.TextColor);
                }
            }
        }

        public string HeaderTextColor
        {
            get => _headerTextColor;
            set
            {
                if (_headerTextColor != value)
                {
                    _headerTextColor = value;
                    RaisePropertyChanged(x => x.HeaderTextColor);
                }
            }
        }

        public string DescriptionTextColor
        {
            get => _descriptionTextColor;
            set
            {
                if (_descriptionTextColor != value)
                {
                    _descriptionTextColor = value;
                    RaisePropertyChanged(x => x.DescriptionTextColor);
                    // DescriptionColor is computed on each read, so raising it is enough for bound
                    // views to pick up the new color.
                    RaisePropertyChanged(x => x.DescriptionColor);
                }
            }
        }

        public string AlignH
        {
            get => _alignH;
            set
            {
                if (_alignH != value)
                {
                    _alignH = value;
                    RaisePropertyChanged(x => x.AlignH);
                    RaisePropertyChanged(x => x.HorizontalOptions);
                }
            }
        }

        public string AlignV
        {
            get => _alignV;
            set
            {
                if (_alignV != value)
                {
                    _alignV = value;
                    RaisePropertyChanged(x => x.AlignV);
                    RaisePropertyChanged(x => x.VerticalOptions);
                }
            }
        }

        public string TextZoneSize
        {
            get => _textZoneSize;
            set
            {
                if (_textZoneSize != value)
                {
                    _textZoneSize = value;
                    RaisePropertyChanged(x => x.TextZoneSize);
                    // TextZoneSizePercent re-parses the string on every read, so an invalid value
                    // throws when the view reads it, not when it is set.
                    RaisePropertyChanged(x => x.TextZoneSizePercent);
                }
            }
        }

        public string Language
        {
            get => _language;
            set
            {
                if (_language != value)
                {
                    _language = value;
                    RaisePropertyChanged(x => x.Language);
                }
            }
        }
        #endregion
        #region Public Methods

        public TextDefinitionModel ToModel()
        {
            // The arguments follow the same order as this class's ten-string constructor.
            return new TextDefinitionModel(_headerText, _bodyText, _descriptionText, _textColor, _headerTextColor, _descriptionTextColor, _alignH, _alignV, _textZoneSize, _language);
        }
        #endregion

        /// <summary>
        /// Forwards lambda-named properties to the base class's generic RaisePropertyChanged.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<TextDefinitionViewModel, object>> e) => RaisePropertyChanged<TextDefinitionViewModel>(e);
    }
}
