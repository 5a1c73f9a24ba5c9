using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Constants;
using Rentatix.Definitions.Models.Stores;
using Rentatix.MapHere;
using Rentatix.MapHere.Services;
using Rentatix.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.StoreLocator
{
    /// <summary>
    /// View model for finding stores on the map.
    /// </summary>
    public class FindStoreViewModel : BaseViewModel
    {
        /// <summary>
        /// Cancels the pending suggestion request.
        /// </summary>
        private CancellationTokenSource _throttleCts = new CancellationTokenSource();

        /// <summary>
        /// Gets the auto-suggest service.
        /// </summary>
        /// <value>The auto-suggest service.</value>
        private static IAutoSuggestService _autoSuggestService => DependencyService.Get<IAutoSuggestService>();

        private Location _mapCoordinates;
        private Location _userCoordinates;
        private bool _isSearchBarFocused;
        private string _searchBarText;
        private List<string> _filters = new List<string>();
        private ObservableCollection<SuggestionResult> _suggestions = new ObservableCollection<SuggestionResult>();
        private Location _searchCoordinates = MapLocation.DefaultLocation;
        private List<StorePinViewModel> _storePins = new List<StorePinViewModel>();

        /// <summary>
        /// Initializes a new instance of the <see cref="FindStoreViewModel"/> class.
        /// </summary>
        public FindStoreViewModel() : base()
        {
            // The map starts centred on the default search location until a user or search
            // position is set.
            _mapCoordinates = _searchCoordinates;
            _filters = new List<string>();
            _suggestions = new ObservableCollection<SuggestionResult>();
        }

        /// <summary>
        /// Gets if suggestion should be shown.
        /// </summary>
        /// <value>True if IsSearchBarFocused is true and Suggestions.Count > 0, otherwise false.</value>
        public bool ShowSuggestions
        {
            get
            {
                // Adding to the existing Suggestions collection does not raise this; only
                // assigning a new collection does.
                return IsSearchBarFocused && Suggestions.Count > 0;
            }
        }

        /// <summary>
        /// Gets if filter count should be shown.
        /// </summary>
        /// <value>True if Filters.Count > 0, otherwise false.</value>
        public bool ShowFiltersCount
        {
            get
            {
                return Filters.Count > 0;
            }
        }

        /// <summary>
        /// Gets the font family of the Filter Icon.
        /// </summary>
        /// <value>The solid font if Filters.Count > 0, otherwise the light font.</value>
        public string FilterIconFontFamily
        {
            get
            {
                return Filters != null
                        && Filters.Count > 0
                       ? StaticResource.FontAwesomeSolid
                       : StaticResource.FontAwesomeLight;
            }
        }

        /// <summary>
        /// Gets if Search Bar has text.
        /// </summary>
        /// <value>True if SearchBarText is not null or empty, otherwise false.</value>
        public bool SearchBarHasText
        {
            get
            {
                return !string.IsNullOrEmpty(SearchBarText);
            }
        }

        /// <summary>
        /// Gets if Search Bar is focused.
        /// </summary>
        public bool IsSearchBarFocused
        {
            get
            {
                return _isSearchBarFocused;
            }

            set
            {
                if (_isSearchBarFocused != value)
                {
                    _isSearchBarFocused = value;
                    RaisePropertyChanged<FindStoreViewModel>(x => x.IsSearchBarFocused);
                    // ShowSuggestions depends on focus as well as on the suggestion count, so it
                    // is raised with each focus change.
                    RaisePropertyChanged<FindStoreViewModel>(x => x.ShowSuggestions);
                }
            }
        }

        /// <summary>
        /// Gets the search bar text.
        /// </summary>
        public string SearchBarText
        {
            get
            {
                return _searchBarText;
            }

            set
            {
                if (_searchBarText != value)
                {
                    _searchBarText = value;
                    RaisePropertyChanged<FindStoreViewModel>(x => x.SearchBarText);
                    RaisePropertyChanged<FindStoreViewModel>(x => x.SearchBarHasText);
                }
            }
        }

        /// <summary>
        /// Gets the filters.
        /// </summary>
        public List<string> Filters
        {
            get
            {
                return _filters;
            }

            set
            {
                // Only replacing the list raises the dependent notifications; adding to or
                // removing from the current list leaves ShowFiltersCount and the icon font
                // unchanged.
                if (_filters != value)
                {
                    _filters = value;
                    RaisePropertyChanged<FindStoreViewModel>(x => x.Filters);
                    RaisePropertyChanged<FindStoreViewModel>(x => x.ShowFiltersCount);
                    RaisePropertyChanged<FindStoreViewModel>(x => x.FilterIconFontFamily);
                }
            }
        }

        /// <summary>
        /// Gets the store pins.
        /// </summary>
        /// <value>The store pins.</value>
        public List<StorePinViewModel> StorePins
        {
            get
            {
                return _storePins;
            }

            set
            {
                if (_storePins != value)
                {
                    _storePins = value;
                    RaisePropertyChanged<FindStoreViewModel>(x => x.StorePins);
                    RaisePropertyChanged<FindStoreViewModel>(x => x.Pins);
                }
            }
        }

        /// <summary>
        /// Gets the pins based on the store locations.
        /// </summary>
        /// <value>The store pins.</value>
        public List<Pin> Pins
        {
            get
            {
                // A new list of new Pin objects is built on every read, so bindings get fresh
                // instances each time and edits to them are not kept.
                return _storePins.ConvertAll(x => new Pin
                {
                    Position = x.Position,
                    IdentificationId = x.Number
                });
            }
        }


        public Location MapCoordinates
        {
            get
            {
                return _mapCoordinates;
            }

            set
            {
                // Location is compared by reference here, so assigning an equal but separate
                // Location still raises a change.
                if (_mapCoordinates != value)
                {
                    _mapCoordinates = value;
                    RaisePropertyChanged<FindStoreViewModel>(x => x.MapCoordinates);
                }
            }
        }

        public Location SearchCoordinates
        {
            get
            {
                return _searchCoordinates;
            }

            set
            {
                if (_searchCoordinates != value)
                {
                    _searchCoordinates = value;
                    // Setting a search position also moves the map there; the map follows
                    // whichever of search or user coordinates was set last.
                    MapCoordinates = value;
                    RaisePropertyChanged<FindStoreViewModel>(x => x.SearchCoordinates);
                }
            }
        }

        public Location UserCoordinates
        {
            get
            {
                return _userCoordinates;
            }

            set
            {
                if (_userCoordinates != value)
                {
                    _userCoordinates = value;
                    // Like SearchCoordinates, a new user position recentres the map.
                    MapCoordinates = value;
                    RaisePropertyChanged<FindStoreViewModel>(x => x.UserCoordinates);
                }
            }
        }

        /// <summary>
        /// Gets the suggestion results.
        /// </summary>
        public ObservableCollection<SuggestionResult> Suggestions
        {
            get
            {
                return _suggestions;
            }

            set
            {
                if (_suggestions != value)
                {
                    _suggestions = value;
                    RaisePropertyChanged<FindStoreViewModel>(x => x.Suggestions);
                    RaisePropertyChanged<FindStoreViewModel>(x => x.ShowSuggestions);
                }
            }
        }

        /// <summary>
        /// Starts background task for Auto-Suggestion.
        /// </summary>
        /// <returns>The async.</returns>
        /// <param name="text">Text.</param>
        public async System.Threading.Tasks.Task SuggestAsync(string text)
        {
            // Empty or null text returns at once and leaves the pending request and current
            // Suggestions untouched, so clearing the bar does not clear the list here.
            if (!string.IsNullOrEmpty(text))
            {
                // Swapping in a fresh source before cancelling the old one means each keystroke
                // cancels only the delay started by the previous call, so only the last call
                // within a 500 ms pause reaches GetSuggestionsAsync.
                Interlocked.Exchange(ref _throttleCts, new CancellationTokenSource()).Cancel();
                // The token is read from the field after the exchange, so it belongs to this
                // call's source; a cancelled delay skips the continuation because of
                // OnlyOnRanToCompletion.
                try
                {
                    await Task.Delay(TimeSpan.FromMilliseconds(500), _throttleCts.Token)
                      .ContinueWith(async delegate
                      {
                          // The continuation runs on the captured synchronization context, so the
                          // Suggestions assignment and its change notifications happen on the UI
                          // thread when called from it.
                          await GetSuggestionsAsync(text);
                      }, CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
                }
                catch (OperationCanceledException)
                {
                    // A newer call has superseded this one.
                }
            }
        }

        /// <summary>
        /// Gets the suggestions by search term.
        /// </summary>
        /// <returns>The suggestions.</returns>
        private async Task GetSuggestionsAsync(string text)
        {
            // The search is biased by SearchCoordinates as they stand when the pause ends, not
            // when typing began.
            var suggestions = await _autoSuggestService.Search(text, SearchCoordinates);
            // Replacing the whole collection, rather than editing it, is what raises
            // ShowSuggestions through the Suggestions setter.
            Suggestions = new ObservableCollection<SuggestionResult>(suggestions);
        }
    }
}
