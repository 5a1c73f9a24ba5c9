/*
 * Holds a note shown beside sections and services. It keeps an id, a symbol, and a name chosen
 * once in the constructor: the French or English description, depending on the current language.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    public class ServiceNoteViewModel : BaseViewModel
    {
        #region Fields

        private string _id;

        private string _name;

        private string _symbol;

        #endregion

        #region Services

        static JalbeRa.Resources.TranslateService.ITranslateService _translateService => DependencyService.Get<JalbeRa.Resources.TranslateService.ITranslateService>();

        #endregion

        #region Constructor

        public ServiceNoteViewModel(string id, string frenchTitle, string englishTitle, string symbol)
        {
            _id = id;
            // Only "fr" selects the French description; every other language code selects the
            // English one.
            _name = _translateService.Language.TwoLetterISOLanguageName == "fr" ? frenchTitle : englishTitle;
            _symbol = symbol;
        }

        public ServiceNoteViewModel(ServiceNoteModel source) : this(source.Id.ToString(), source.FrenchDescription, source.EnglishDescription, source.Symbol)
        {

        }

        #endregion

        #region Bindable properties

        /// <summary>
        /// Concatenation treats null as empty. Symbol "a" and Name "Note" give "a. Note", and a
        /// null Symbol gives ". Note".
        /// </summary>
        public string FormattedName => Symbol + ". " + Name;

        public string Id
        {
            get => _id;
            set
            {
                _id = value;
                RaisePropertyChanged<ServiceNoteViewModel>(x => x.Id);
                RaisePropertyChanged<ServiceNoteViewModel>(x => x.FormattedName);
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                RaisePropertyChanged<ServiceNoteViewModel>(x => x.Name);
                // FormattedName is built from Name, so its binding is refreshed too.
                RaisePropertyChanged<ServiceNoteViewModel>(x => x.FormattedName);
            }
        }

        public string Symbol
        {
            get => _symbol; 
            set
            {
                _symbol = value;
                RaisePropertyChanged<ServiceNoteViewModel>(x => x.Symbol);
            }
        }

        #endregion
    }
}
