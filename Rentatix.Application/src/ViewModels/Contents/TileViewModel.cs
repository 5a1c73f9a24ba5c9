/*
 * Bindable tile holding lists of text and image definitions and a background color string. The
 * constructor wraps each model in its view model and substitutes empty lists for null. It also
 * converts the color string to a Xamarin.Forms Color once. The BackgroundColor setter repeats that
 * conversion, so BackgroundDisplayColor is a stored value that stays current. TextDefinition and
 * ImageDefinition expose only the first entry of each list. ToModel converts every entry back and
 * builds a new TileModel.
 */
using System.Collections.Generic;
using System.Linq;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Contents;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Contents
{
    public class TileViewModel : BaseViewModel
    {
        #region Private Members
        private List<TextDefinitionViewModel> _textsDefinitions;
        private List<ImageDefinitionViewModel> _imagesDefinitions;
        private string _backgroundColor;
        private Color _backgroundDisplayColor;
        #endregion

        #region Constructor
        /// <summary>
        /// Null lists become empty lists, and the empty color string gives the default Color value.
        /// </summary>
        public TileViewModel()
            : this(null, null, string.Empty)
        {
        }

        /// <summary>
        /// The model must not be null; its lists and color go to the three-argument constructor.
        /// </summary>
        public TileViewModel(TileModel model)
            : this(model.TextsDefinitions, model.ImagesDefinitions, model.BackgroundColor)
        {
        }

        public TileViewModel(List<TextDefinitionModel> textsDefinitions, List<ImageDefinitionModel> imagesDefinitions, string backgroundColor)
        {
            // ConvertAll builds a new list, so later changes to the model's list do not reach this
            // view model.
            _textsDefinitions = textsDefinitions != null ? textsDefinitions.ConvertAll(x => new TextDefinitionViewModel(x)) : new List<TextDefinitionViewModel>();
            _imagesDefinitions = imagesDefinitions != null ? imagesDefinitions.ConvertAll(x => new ImageDefinitionViewModel(x)) : new List<ImageDefinitionViewModel>();
            _backgroundColor = backgroundColor;
            // The display color is stored rather than computed on each read. Any path that changes
            // _backgroundColor has to refresh it, as the BackgroundColor setter does.
            _backgroundDisplayColor = ColorInputToXamarinColor(_backgroundColor);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// The ?. covers a list set to null through the property; a null Count compares as false.
        /// </summary>
        public bool HasTexts => _textsDefinitions?.Count > 0;

        public bool HasImages => _imagesDefinitions?.Count > 0;

        /// <summary>
        /// Yields null for an empty list; entries after the first are reachable only through
        /// ImagesDefinitions.
        /// </summary>
        public ImageDefinitionViewModel ImageDefinition => _imagesDefinitions.FirstOrDefault();

        public TextDefinitionViewModel TextDefinition => _textsDefinitions.FirstOrDefault();

        public List<TextDefinitionViewModel> TextsDefinitions
        {
            get => _textsDefinitions;
            set
            {
                if (_textsDefinitions != value)
                {
                    _textsDefinitions = value;
                    RaisePropertyChanged(x => x.TextsDefinitions);
                    RaisePropertyChanged(x => x.HasTexts);
                    RaisePropertyChanged(x => x.TextDefinition);
                }
            }
        }

        public List<ImageDefinitionViewModel> ImagesDefinitions
        {
            get => _imagesDefinitions;
            set
            {
                if (_imagesDefinitions != value)
                {
                    _imagesDefinitions = value;
                    RaisePropertyChanged(x => x.ImagesDefinitions);
                    RaisePropertyChanged(x => x.HasImages);
                    RaisePropertyChanged(x => x.ImageDefinition);
                }
            }
        }

        public string BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                if (_backgroundColor != value)
                {
                    _backgroundColor = value;
                    // Recomputed before the notifications, so views reading BackgroundDisplayColor
                    // get the new color.
                    _backgroundDisplayColor = ColorInputToXamarinColor(_backgroundColor);
                    RaisePropertyChanged(x => x.BackgroundColor);
                    RaisePropertyChanged(x => x.BackgroundDisplayColor);
                }
            }
        }

        public Color BackgroundDisplayColor => _backgroundDisplayColor;

        #endregion

        #region Public Methods

        public TileModel ToModel()
        {
            // The arguments go in the order texts, images, background color, the same order the
            // three-argument constructor takes.
            return new TileModel(_textsDefinitions.ConvertAll(x => x.ToModel()), _imagesDefinitions.ConvertAll(x => x.ToModel()), _backgroundColor);
        }
        #endregion
        #region Private Methods
        private Color ColorInputToXamarinColor(string color)
        {
            // Null or empty returns the default Color struct; any other string is passed to
            // Color.FromHex.
            if (color == null || color == string.Empty)
                return new Color();
            else
                return Color.FromHex(color);
        }
        #endregion

        /// <summary>
        /// Forwards lambda-named properties to the base class's generic RaisePropertyChanged.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<TileViewModel, object>> e) => RaisePropertyChanged<TileViewModel>(e);
    }
}
