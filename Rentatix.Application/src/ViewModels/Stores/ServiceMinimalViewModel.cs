/*
 * Wraps a ServiceModel as a list item whose Name and Url are chosen between French and English
 * once, in the constructor, from the current language's two-letter code. The texts not chosen are
 * not kept, so a later language change does not alter this item. An optional note is wrapped as a
 * ServiceNoteViewModel, and HasNote and HasUrl derive visibility from the note and from Url.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    public class ServiceMinimalViewModel : BaseViewModel
    {
        #region Fields

        private string _id;

        private string _name;

        private string _url;

        private ServiceNoteViewModel _note;

        #endregion

        #region Services

        static JalbeRa.Resources.TranslateService.ITranslateService _translateService => DependencyService.Get<JalbeRa.Resources.TranslateService.ITranslateService>();

        #endregion

        #region Constructor

        public ServiceMinimalViewModel(string id, string frenchTitle, string englishTitle, string frenchUrl, string englishUrl, ServiceNoteModel note)
        {
            _id = id;
            // For example, the code "fr" gives frenchTitle and any other code, such as "en", gives
            // englishTitle. Url follows the same test.
            _name = _translateService.Language.TwoLetterISOLanguageName == "fr" ? frenchTitle : englishTitle;
            _url = _translateService.Language.TwoLetterISOLanguageName == "fr" ? frenchUrl : englishUrl;
            // A null note model leaves Note null, which HasNote reports as false.
            _note = note != null ? new ServiceNoteViewModel(note) : null;
        }

        public ServiceMinimalViewModel(ServiceModel source) : this(source.Id.ToString(), source.FrenchTitle, source.EnglishTitle, source.FrenchUrl, source.EnglishUrl, source.Note)
        {

        }

        #endregion

        #region Bindable properties

        public bool HasNote => Note != null && !string.IsNullOrWhiteSpace(Note.Id);

        public string Id
        {
            get => _id;
            set
            {
                // The Id, Name and Url setters notify on every assignment, including an unchanged
                // value.
                _id = value;
                RaisePropertyChanged<ServiceMinimalViewModel>(x => x.Id);
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                RaisePropertyChanged<ServiceMinimalViewModel>(x => x.Name);
            }
        }

        public string Url
        {
            get => _url; 
            set
            {
                _url = value;
                RaisePropertyChanged<ServiceMinimalViewModel>(x => x.Url);
                // HasUrl is computed from Url, so its binding is refreshed as well.
                RaisePropertyChanged<ServiceMinimalViewModel>(x => x.HasUrl);
            }
        }

        public bool HasUrl => !string.IsNullOrEmpty(Url);

        public ServiceNoteViewModel Note
        {
            get => _note;
            set
            {
                if (_note != value)
                {
                    _note = value;
                    RaisePropertyChanged<ServiceMinimalViewModel>(x => x.Note);
                    RaisePropertyChanged<ServiceMinimalViewModel>(x => x.HasNote);
                }
            }
        }

        #endregion
    }
}
