/*
 * Wraps one service of the filter screen: its id as text, its title in the app language and a
 * checked flag that starts from the filter list and announces each real change.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Stores
{
    /// <summary>
    /// One service or brand of the filter screen; checking it is published through MessagingCenter
    /// so FilterInformationViewModel keeps its filter list in step.
    /// </summary>
    public class FilterServiceViewModel : BaseViewModel
    {
        #region Fields

        private bool _isChecked;

        #endregion

        #region Services

        static JalbeRa.Resources.TranslateService.ITranslateService _translateService => DependencyService.Get<JalbeRa.Resources.TranslateService.ITranslateService>();

        #endregion

        #region Constructor

        public FilterServiceViewModel(ServiceModel source, List<string> filters)
        {
            // Ids are compared as strings, so the filter list must hold the same text that
            // ToString gives.
            Id = source.Id.ToString();
            Title = _translateService.Language.TwoLetterISOLanguageName == "fr" ? source.FrenchTitle : source.EnglishTitle;
            // This sets the field, not the property, so building the model raises no change and
            // sends no message; a null filter list leaves the service unchecked.
            _isChecked = filters?.Contains(Id) == true;
        }

        #endregion

        #region Bindable properties

        public string Id { get; }

        public string Title { get; }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                if (_isChecked != value)
                {
                    _isChecked = value;
                    RaisePropertyChanged<FilterServiceViewModel>(x => x.IsChecked);
                    MessagingCenter.Send(this, nameof(FilterServiceViewModel));
                }
            }
        }

        #endregion
    }
}
