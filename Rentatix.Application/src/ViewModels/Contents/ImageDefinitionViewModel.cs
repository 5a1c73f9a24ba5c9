/*
 * Bindable form of an image definition: an id, an image path, a reference link and a language, all
 * strings. It can be built from an ImageDefinitionModel, and ToModel turns the current values back
 * into a new one. Each setter compares the new string with the stored one and raises
 * PropertyChanged only when they differ.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Contents;

namespace Rentatix.Application.ViewModels.Contents
{
    public class ImageDefinitionViewModel : BaseViewModel
    {
        #region Private Members
        private string _id;
        private string _imagePath;
        private string _referenceLink;
        private string _language;
        #endregion

        #region Constructors
        /// <summary>
        /// The default instance holds empty strings, not nulls.
        /// </summary>
        public ImageDefinitionViewModel()
            : this(string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// The model must not be null; its four members are passed on in the same order as the
        /// four-string constructor takes them.
        /// </summary>
        public ImageDefinitionViewModel(ImageDefinitionModel model)
            : this(model.Id, model.ImagePath, model.ReferenceLink, model.Language)
        {
        }

        public ImageDefinitionViewModel(string id, string imagePath, string referenceLink, string language)
        {
            _id = id;
            _imagePath = imagePath;
            _referenceLink = referenceLink;
            _language = language;
        }
        #endregion

        #region Public Properties
        public string Id
        {
            get => _id;
            set
            {
                // String inequality compares contents, so assigning equal text raises nothing.
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged(x => x.Id);
                }
            }
        }

        public string ImagePath
        {
            get => _imagePath;
            set
            {
                if (_imagePath != value)
                {
                    _imagePath = value;
                    RaisePropertyChanged(x => x.ImagePath);
                }
            }
        }

        public string ReferenceLink
        {
            get => _referenceLink;
            set
            {
                if (_referenceLink != value)
                {
                    _referenceLink = value;
                    RaisePropertyChanged(x => x.ReferenceLink);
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

        public ImageDefinitionModel ToModel()
        {
            // The arguments follow the order id, image path, reference link, language. Changing
            // the model constructor's parameter order would silently swap values.
            return new ImageDefinitionModel(_id, _imagePath, _referenceLink, _language);
        }
        #endregion

        /// <summary>
        /// Forwards lambda-named properties to the base class's generic RaisePropertyChanged.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<ImageDefinitionViewModel, object>> e) => RaisePropertyChanged<ImageDefinitionViewModel>(e);
    }
}
