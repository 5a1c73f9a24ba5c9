/*
 * Drives a store filter screen with nested pages: a main page, lists of general services,
 * professional services and cosmetic brands, and drill-down sections. Incoming service models
 * become child view models that all receive the same _filters list, and each child's check change
 * arrives through a MessagingCenter "FilterServiceViewModel" message that adds or removes its id.
 * A stack of navigation entries decides the current page; its top drives Title and the Is* flags,
 * while a parallel stack of sections supplies CurrentSection. A copy of the starting filters lets
 * IsButtonEnabled detect changes and RestoreFilters undo them.
 */
using JalbeRa.Extensions;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    public class FilterInformationViewModel : BaseViewModel
    {
        #region Protected properties
        /// <summary>
        /// Pages of the filter screen; the GoTo methods push entries onto _navigationViews and Back
        /// pops them.
        /// </summary>
        protected enum NavigationViewEnum
        {
            Main,
            GeneralServices,
            ProfessionalServices,
            CosmeticServices,
            SectionView
        }
        #endregion

        #region Private properties
        private List<FilterServiceViewModel> _generalServices = new List<FilterServiceViewModel>();
        private List<FilterServiceViewModel> _cosmeticBrands = new List<FilterServiceViewModel>();
        private FilterProfessionalServiceViewModel _professionalServices = new FilterProfessionalServiceViewModel();
        /// <summary>
        /// Stack of drilled-into sections; it grows and shrinks in step with SectionView entries on
        /// the navigation stack.
        /// </summary>
        private List<FilterSectionServiceViewModel> _sections = new List<FilterSectionServiceViewModel>();
        private FilterSectionServiceViewModel _currentSection = new FilterSectionServiceViewModel();
        /// <summary>
        /// Title and every Is* property read Last(), which throws InvalidOperationException on an
        /// empty list, so at least one entry must be present; the main constructor seeds it with
        /// Main.
        /// </summary>
        private List<NavigationViewEnum> _navigationViews = new List<NavigationViewEnum>();
        private List<string> _filters = new List<string>();
        /// <summary>
        /// Snapshot of the filters at construction; IsButtonEnabled compares against it and
        /// RestoreFilters copies it back.
        /// </summary>
        private List<string> _oldFilters = new List<string>();
        #endregion

        #region Constructors
        public FilterInformationViewModel() { }

        public FilterInformationViewModel(List<ServiceModel> generalServices, List<ServiceModel> cosmeticBrands, StoreServiceModel professionalServices, List<string> filters)
        {
            // Every FilterServiceViewModel message reaches this handler, which mirrors the
            // sender's IsChecked state into Filters; AddFilter and RemoveFilter then refresh the
            // apply button.
            MessagingCenter.Subscribe<FilterServiceViewModel>(this, "FilterServiceViewModel", (service) =>
            {
                if (service.IsChecked) AddFilter(service.Id);
                else RemoveFilter(service.Id);
            });
            // Copied so additions and removals never touch the caller's list; it must exist before
            // the children below are built, because each receives this instance.
            _filters = new List<string>(filters);
            // A null input leaves the field null rather than empty, which is why ClearFilters uses
            // ?. on these lists; items are sorted by Title.
            _generalServices = generalServices?.Select(x => new FilterServiceViewModel(x, _filters)).OrderBy(x => x.Title).ToList();
            _cosmeticBrands = cosmeticBrands?.Select(x => new FilterServiceViewModel(x, _filters)).OrderBy(x => x.Title).ToList();
            _professionalServices = new FilterProfessionalServiceViewModel(professionalServices, _filters);
            _navigationViews = new List<NavigationViewEnum>() { NavigationViewEnum.Main };
            _sections = new List<FilterSectionServiceViewModel>();
            _oldFilters = new List<string>(_filters);
        }

        /// <summary>
        /// Unpacks GeneralServices, CosmeticsBrands and ProfessionalServices from the model; source
        /// and those members are dereferenced without null checks.
        /// </summary>
        public FilterInformationViewModel(ServiceInformationModel source, List<string> filters) : this(source.GeneralServices.Services, source.CosmeticsBrands.Services, source.ProfessionalServices, filters) { }
        #endregion

        #region Public properties
        /// <summary>
        /// Example: with three filters selected, the apply-with-count format is filled with 3; with
        /// none, the plain apply text is shown.
        /// </summary>
        public string ApplyButtonText => Filters.Count > 0 ? string.Format(MELLARIXTextResource.FindPharmacyFiltersView_ApplyFilters, Filters.Count) : MELLARIXTextResource.FindPharmacyFiltersView_Apply;
        /// <summary>
        /// True only when the current filters differ from the construction snapshot under the
        /// IsEquivalent comparison.
        /// </summary>
        public bool IsButtonEnabled => !_filters.IsEquivalent(_oldFilters);

        public List<FilterServiceViewModel> GeneralServices
        {
            get { return _generalServices; }
            set
            {
                if (_generalServices != value)
                {
                    _generalServices = value;
                    RaisePropertyChanged<FilterInformationViewModel>(x => x.GeneralServices);
                }
            }
        }

        public List<FilterServiceViewModel> CosmeticBrands
        {
            get { return _cosmeticBrands; }
            set
            {
                if (_cosmeticBrands != value)
                {
                    _cosmeticBrands = value;
                    RaisePropertyChanged<FilterInformationViewModel>(x => x.CosmeticBrands);
                }
            }
        }

        public FilterProfessionalServiceViewModel ProfessionalServices
        {
            get { return _professionalServices; }
            set
            {
                if (_professionalServices != value)
                {
                    _professionalServices = value;
                    RaisePropertyChanged<FilterInformationViewModel>(x => x.ProfessionalServices);
                }
            }
        }

        public List<FilterSectionServiceViewModel> Sections
        {
            get { return _sections; }
            set
            {
                if (_sections != value)
                {
                    _sections = value;
                    RaisePropertyChanged<FilterInformationViewModel>(x => x.Sections);
                }
            }
        }

        public FilterSectionServiceViewModel CurrentSection
        {
            get { return _currentSection; }
            set
            {
                if (_currentSection != value)
                {
                    _currentSection = value;
                    RaisePropertyChanged<FilterInformationViewModel>(x => x.CurrentSection);
                }
            }
        }

        public List<string> Filters
        {
            get { return _filters; }
            set
            {
                if (_filters != value)
                {
                    _filters = value;
                    RaisePropertyChanged<FilterInformationViewModel>(x => x.Filters);
                }
            }
        }

        #region Navigation
        /// <summary>
        /// True on every page except Main; HeaderPadding and HeaderSpacing follow it, switching
        /// between the with-icon and plain resources.
        /// </summary>
        public bool IsBackButtonVisible => IsGeneralServices || IsProfessionalServices || IsCosmeticServices || IsSectionView;
        public Thickness HeaderPadding => IsBackButtonVisible ? StaticResource.PaddingWithIcons : StaticResource.PaddingWithRightIcon;
        public Thickness HeaderSpacing => IsBackButtonVisible ? StaticResource.SpacingWithIcon : StaticResource.Spacing;

        public string Title
        {
            get
            {
                switch (_navigationViews.Last())
                {
                    case NavigationViewEnum.Main:
                        return MELLARIXTextResource.FindPharmacyFiltersView_Filters;
                    case NavigationViewEnum.GeneralServices:
                        return MELLARIXTextResource.FindPharmacyFiltersView_GeneralServices;
                    case NavigationViewEnum.ProfessionalServices:
                        return MELLARIXTextResource.FindPharmacyFiltersView_ProfessionalServices;
                    case NavigationViewEnum.CosmeticServices:
                        return MELLARIXTextResource.FindPharmacyFiltersView_CosmeticServices;
                    case NavigationViewEnum.SectionView:
                        // Relies on NotifyPropertiesChanged having already pointed CurrentSection
                        // at the newest section.
                        return CurrentSection.Title;
                    default:
                        return MELLARIXTextResource.FindPharmacyFiltersView_Filters;
                }
            }
        }

        public bool IsMainView => _navigationViews.Last() == NavigationViewEnum.Main;
        public bool IsGeneralServices => _navigationViews.Last() == NavigationViewEnum.GeneralServices;
        public bool IsProfessionalServices => _navigationViews.Last() == NavigationViewEnum.ProfessionalServices;
        public bool IsCosmeticServices => _navigationViews.Last() == NavigationViewEnum.CosmeticServices;
        public bool IsSectionView => _navigationViews.Last() == NavigationViewEnum.SectionView;
        #endregion
        #endregion

        #region Public methods
        public void AddFilter(string id)
        {
            // List.Add does not check for duplicates and List.Remove drops only the first match,
            // so an id added twice needs two removals.
            Filters.Add(id);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.ApplyButtonText);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsButtonEnabled);
        }

        public void RemoveFilter(string id)
        {
            Filters.Remove(id);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.ApplyButtonText);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsButtonEnabled);
        }

        public void ClearFilters()
        {
            // Replaces the list instance, so the setter raises Filters. Children are unchecked in
            // place, and their list references do not change, so those properties are raised
            // explicitly.
            Filters = new List<string>();
            GeneralServices?.ForEach(x => x.IsChecked = false);
            CosmeticBrands?.ForEach(x => x.IsChecked = false);
            ProfessionalServices.UncheckServices();
            RaisePropertyChanged<FilterInformationViewModel>(x => x.GeneralServices);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.CosmeticBrands);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.ProfessionalServices);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.Filters);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsButtonEnabled);
        }

        public void RestoreFilters()
        {
            // Copies the snapshot so later edits cannot alter _oldFilters; the Filters setter
            // raises only Filters.
            Filters = new List<string>(_oldFilters);
        }

        #region Navigation
        public void Back()
        {
            // Leaving a section page also pops its section, keeping the two stacks aligned. After
            // the last section is popped, CurrentSection keeps its old value, because
            // NotifyPropertiesChanged assigns it only while Sections is non-empty.
            if (IsSectionView)
            {
                _sections.RemoveAt(_sections.Count - 1);
            }
            _navigationViews.RemoveAt(_navigationViews.Count - 1);
            NotifyPropertiesChanged();
        }

        public void GoToGeneralServices()
        {
            _navigationViews.Add(NavigationViewEnum.GeneralServices);
            NotifyPropertiesChanged();
        }

        public void GoToProfessionalServices()
        {
            _navigationViews.Add(NavigationViewEnum.ProfessionalServices);
            NotifyPropertiesChanged();
        }

        public void GoToCosmeticServices()
        {
            _navigationViews.Add(NavigationViewEnum.CosmeticServices);
            NotifyPropertiesChanged();
        }

        /// <summary>
        /// Pushes the section before the navigation entry so that NotifyPropertiesChanged can
        /// select it as CurrentSection.
        /// </summary>
        public void GoToSection(FilterSectionServiceViewModel section)
        {
            Sections.Add(section);
            _navigationViews.Add(NavigationViewEnum.SectionView);
            NotifyPropertiesChanged();
        }

        private void NotifyPropertiesChanged()
        {
            // CurrentSection is assigned before any raise, so Title, which reads it in section
            // view, is current when bindings refresh. Every page-dependent property is then
            // raised, since each Is* flag and both header values derive from the top of the stack.
            if (Sections?.Count > 0) CurrentSection = Sections.Last();
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsMainView);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsGeneralServices);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsProfessionalServices);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsCosmeticServices);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsSectionView);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.CurrentSection);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.IsBackButtonVisible);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.Title);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.HeaderPadding);
            RaisePropertyChanged<FilterInformationViewModel>(x => x.HeaderSpacing);
        }
        #endregion
        #endregion
    }
}
