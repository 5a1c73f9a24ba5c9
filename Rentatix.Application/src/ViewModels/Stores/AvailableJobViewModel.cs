/*
 * Bindable view of one job opening that keeps French and English texts side by side and exposes
 * Name and Department in the current language. The language is read from the translate service on
 * every get. Each language-specific setter also raises the matching combined property, so bound
 * views refresh.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Xamarin.Forms;
using JalbeRa.Resources.TranslateService;

namespace Rentatix.Application.ViewModels.Stores
{
    public class AvailableJobViewModel : BaseViewModel
    {
        private string _id;
        private string _frenchName;
        private string _englishName;
        private string _frenchDepartment;
        private string _englishDepartment;

        /// <summary>
        /// Expression-bodied, so every access looks the service up again instead of keeping a
        /// reference. The service must be registered before Name or Department is read.
        /// </summary>
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        /// <summary>
        /// All texts start as empty strings rather than null.
        /// </summary>
        public AvailableJobViewModel() : this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Assigns fields directly, so construction raises no change notices.
        /// </summary>
        public AvailableJobViewModel(string id, string frenchName, string englishName, string frenchDepartment, string englishDepartment)
        {
            _id = id;
            _frenchName = frenchName;
            _englishName = englishName;
            _frenchDepartment = frenchDepartment;
            _englishDepartment = englishDepartment;
        }

        /// <summary>
        /// The model's Id is converted to text. A null source throws before any field is set.
        /// </summary>
        public AvailableJobViewModel(JobAvailableModel source) : this(source.Id.ToString(), source.FrenchDescription, source.EnglishDescription, source.FrenchDepartment, source.EnglishDepartment) { }

        public string Id
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                RaisePropertyChanged<AvailableJobViewModel>(x => x.Id);
            }
        }

        public string FrenchName
        {
            get => _frenchName;
            set
            {
                if (_frenchName == value)
                    return;

                _frenchName = value;
                RaisePropertyChanged<AvailableJobViewModel>(x => x.FrenchName);
                RaisePropertyChanged<AvailableJobViewModel>(x => x.Name);
            }
        }

        public string EnglishName
        {
            get => _englishName;
            set
            {
                if (_englishName == value)
                    return;

                _englishName = value;
                RaisePropertyChanged<AvailableJobViewModel>(x => x.EnglishName);
                RaisePropertyChanged<AvailableJobViewModel>(x => x.Name);
            }
        }

        /// <summary>
        /// Picks French only when the two-letter language name is exactly "fr". A culture such as
        /// fr-CA gives "fr", while en-US or any other language falls back to English. Changing the
        /// language raises nothing here, so bound views refresh only when a name setter fires.
        /// </summary>
        public string Name =>
           _translateService.Language.TwoLetterISOLanguageName == "fr"
                ? FrenchName
                : EnglishName;

        public string FrenchDepartment
        {
            get => _frenchDepartment;
            set
            {
                if (_frenchDepartment == value)
                    return;

                _frenchDepartment = value;
                RaisePropertyChanged<AvailableJobViewModel>(x => x.FrenchDepartment);
                RaisePropertyChanged<AvailableJobViewModel>(x => x.Department);
            }
        }

        public string EnglishDepartment
        {
            get => _englishDepartment;
            set
            {
                if (_englishDepartment == value)
                    return;

                _englishDepartment = value;
                RaisePropertyChanged<AvailableJobViewModel>(x => x.EnglishDepartment);
                RaisePropertyChanged<AvailableJobViewModel>(x => x.Department);
            }
        }

        public string Department =>
            _translateService.Language.TwoLetterISOLanguageName == "fr"
                ? FrenchDepartment
                : EnglishDepartment;
    }
}
