/*
 * Presents a store's accreditation details: the number, the accreditation title, the business
 * owner and the designated manager, each with English and French labels. The constructor copies
 * every value from the model once. The Display label properties then choose the French or English
 * label from the current language on every read. Number and the name properties show a localized
 * unavailable text when the value is missing, and each label setter also announces the Display
 * property built from it.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    public class StoreAccreditationDataViewModel : BaseViewModel
    {
        #region Fields

        private string _number;

        private string _numberLabelEn;
        
        private string _numberLabelFr;

        private string _titleLabelEn;

        private string _titleLabelFr;

        private string _ownerName;

        private string _ownerLabelEn;

        private string _ownerLabelFr;

        private string _managerName;

        private string _managerLabelEn;
        
        private string _managerLabelFr;

        #endregion

        #region Services

        /// <summary>
        /// Resolved from DependencyService on each read, so every Display property checks the
        /// current language when it is evaluated.
        /// </summary>
        static JalbeRa.Resources.TranslateService.ITranslateService _translateService => DependencyService.Get<JalbeRa.Resources.TranslateService.ITranslateService>();

        #endregion
        #region Constructor

        public StoreAccreditationDataViewModel(StoreAccreditationDataModel accreditationData)
        {
            // When accreditationData is null, every field stays null and the getters show the
            // unavailable text for the number and names. Otherwise each nested part
            // (AccreditationNumber, AccreditationTitle, BusinessOwner, DesignatedManager) must be
            // non-null. Only the outer access is null-conditional, so a null part throws
            // NullReferenceException.
            _number = accreditationData?.AccreditationNumber.Number;
            _numberLabelEn = accreditationData?.AccreditationNumber.LabelEn;
            _numberLabelFr = accreditationData?.AccreditationNumber.LabelFr;
            _titleLabelEn = accreditationData?.AccreditationTitle.LabelEn;
            _titleLabelFr = accreditationData?.AccreditationTitle.LabelFr;
            _ownerName = accreditationData?.BusinessOwner.Name;
            _ownerLabelEn = accreditationData?.BusinessOwner.LabelEn;
            _ownerLabelFr = accreditationData?.BusinessOwner.LabelFr;
            _managerName = accreditationData?.DesignatedManager.Name;
            _managerLabelEn = accreditationData?.DesignatedManager.LabelEn;
            _managerLabelFr = accreditationData?.DesignatedManager.LabelFr;
        }
        #endregion

        #region Bindable properties

        // Number
        public string Number
        {
            // A null or empty number reads as the unavailable text. The setter compares against
            // the raw field, so assigning "" after null still raises an event although the
            // displayed text stays the same.
            get => !string.IsNullOrEmpty(_number) ? _number : MELLARIXTextResource.FindPharmacyDetailView_Unavailable;
            set
            {
                if (_number != value)
                {
                    _number = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.Number);
                }
            }
        }

        /// <summary>
        /// Appends " :" to the chosen label. For example, an English label "Number" reads "Number
        /// :", and a missing label reads " :" because concatenation treats null as empty.
        /// </summary>
        public string DisplayNumberLabel => _translateService.Language.TwoLetterISOLanguageName == "fr" ? NumberLabelFr + " :" : NumberLabelEn + " :";

        public string NumberLabelEn
        {
            get => _numberLabelEn;
            set
            {
                if (_numberLabelEn != value)
                {
                    _numberLabelEn = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.NumberLabelEn);
                    // DisplayNumberLabel is derived from this label, so its binding is refreshed
                    // too.
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.DisplayNumberLabel);
                }
            }
        }

        public string NumberLabelFr
        {
            get => _numberLabelFr;
            set
            {
                if (_numberLabelFr != value)
                {
                    _numberLabelFr = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.NumberLabelFr);
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.DisplayNumberLabel);
                }
            }
        }

        // Title
        public string DisplayTitleLabel => _translateService.Language.TwoLetterISOLanguageName == "fr" ? TitleLabelFr : TitleLabelEn;

        public string TitleLabelEn
        {
            get => _titleLabelEn;
            set
            {
                if (_titleLabelEn != value)
                {
                    _titleLabelEn = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.TitleLabelEn);
                    // Unlike the other Display labels, DisplayTitleLabel has no " :" suffix and is
                    // null when the chosen label is missing.
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.DisplayTitleLabel);
                }
            }
        }

        public string TitleLabelFr
        {
            get => _titleLabelFr;
            set
            {
                if (_titleLabelFr != value)
                {
                    _titleLabelFr = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.TitleLabelFr);
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.DisplayTitleLabel);
                }
            }
        }

        // Owner
        public string OwnerName
        {
            // Uses the same fallback as Number, so a missing owner name reads as the unavailable
            // text.
            get => !string.IsNullOrEmpty(_ownerName) ? _ownerName : MELLARIXTextResource.FindPharmacyDetailView_Unavailable;
            set
            {
                if (_ownerName != value)
                {
                    _ownerName = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.OwnerName);
                }
            }
        }

        /// <summary>
        /// Uses the same "fr" test and " :" suffix as DisplayNumberLabel.
        /// </summary>
        public string DisplayOwnerLabel => _translateService.Language.TwoLetterISOLanguageName == "fr" ? OwnerLabelFr + " :" : OwnerLabelEn + " :";

        public string OwnerLabelEn
        {
            get => _ownerLabelEn;
            set
            {
                if (_ownerLabelEn != value)
                {
                    _ownerLabelEn = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.OwnerLabelEn);
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.DisplayOwnerLabel);
                }
            }
        }

        public string OwnerLabelFr
        {
            get => _ownerLabelFr;
            set
            {
                if (_ownerLabelFr != value)
                {
                    _ownerLabelFr = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.OwnerLabelFr);
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.DisplayOwnerLabel);
                }
            }
        }

        // Manager
        public string ManagerName
        {
            // Uses the same fallback for a missing manager name.
            get => !string.IsNullOrEmpty(_managerName) ? _managerName : MELLARIXTextResource.FindPharmacyDetailView_Unavailable;
            set
            {
                if (_managerName != value)
                {
                    _managerName = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.ManagerName);
                }
            }
        }

        /// <summary>
        /// Follows the same rule as DisplayOwnerLabel, using the manager labels.
        /// </summary>
        public string DisplayManagerLabel => _translateService.Language.TwoLetterISOLanguageName == "fr" ? ManagerLabelFr + " :" : ManagerLabelEn + " :";

        public string ManagerLabelEn
        {
            get => _managerLabelEn;
            set
            {
                if (_managerLabelEn != value)
                {
                    _managerLabelEn = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.ManagerLabelEn);
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.DisplayManagerLabel);
                }
            }
        }

        public string ManagerLabelFr
        {
            get => _managerLabelFr;
            set
            {
                if (_managerLabelFr != value)
                {
                    _managerLabelFr = value;
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.ManagerLabelFr);
                    RaisePropertyChanged<StoreAccreditationDataViewModel>(x => x.DisplayManagerLabel);
                }
            }
        }

        #endregion
    }
}
