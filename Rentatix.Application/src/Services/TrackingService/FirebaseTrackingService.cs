/*
 * Sends analytics events and user properties through platform hooks that subclasses implement.
 * Construction subscribes the user-property refresh to the connection, sign-in, sign-up and
 * loyalty-change events and runs it once right away. Each tracked model runs on the thread pool
 * and first gets the shared screen and favourite-store parameters. It then gets a type-specific
 * name and data, and is passed to Send with null values removed. The last non-null pseudo URI is
 * kept on the instance, so later events without one reuse it.
 */
using JalbeRa.Definitions.Models;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Helpers;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Services.Constants;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.Services.TrackingService
{
    public abstract class FirebaseTrackingService : ITrackingService
    {
        /// <summary>
        /// Last non-null PseudoUri seen. An event whose PseudoUri is null is reported under this
        /// screen name, which stays null until an event supplies one.
        /// </summary>
        private string _lastPseudoUri;

        /// <summary>
        /// Each access resolves the service from DependencyService again; nothing is stored in the
        /// class.
        /// </summary>
        protected static IEnvironmentConfigsService _config => DependencyService.Get<IEnvironmentConfigsService>();
        protected static IUserCache _userCache => DependencyService.Get<IUserCache>();
        protected static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        protected static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        protected static IEventsService _eventsService => DependencyService.Get<IEventsService>();
        private static IStoreBanner _storeBannerService => DependencyService.Get<IStoreBanner>();

        public FirebaseTrackingService()
        {
            // The handlers are never unsubscribed, so the refresh runs on each of these four
            // events for as long as the event service holds them.
            _eventsService.OnConnectedOnStart += UpdateUserProperties;
            _eventsService.OnUserSignedIn += UpdateUserProperties;
            _eventsService.OnUserSignedUp += UpdateUserProperties;
            _eventsService.OnUserLoyaltyChange += UpdateUserProperties;
            UpdateUserProperties();
        }

        /// <summary>
        /// Runs synchronously and returns a completed task to match the handler shape. Exceptions
        /// go to the exception handling service instead of escaping. Nothing is set while no user
        /// is logged in.
        /// </summary>
        protected Task UpdateUserProperties()
        {
            _exceptionHandlingService.Handle(() =>
            {
                if (_userCache.IsUserLogged)
                {
                    SetUserId(_userCache.UserId);
                    // Members get "moi" and everyone else gets the store banner's tracking value.
                    // The segment is null for non-members, and SetUserProperty decides what a null
                    // value does.
                    SetUserProperty("user_fidelity_program", _loyaltyCache.HasMembership ? "moi" : _storeBannerService.TrackingStoreBanner);
                    SetUserProperty("user_segment_fidelity", 
                        _loyaltyCache.HasMembership ? 
                            _loyaltyCache.HasCard() ? "connected with card" : "connected without card" 
                        : null);
                }
            });
            return Task.CompletedTask;
        }

        /// <summary>
        /// Fire-and-forget wrapper. Being async void, it cannot be awaited, so callers such as the
        /// sign-in use case never see when sending completes.
        /// </summary>
        public async void Track(ITrackingModel data)
        {
            await TrackAsync(data).ConfigureAwait(false);
        }

        public async Task TrackAsync(ITrackingModel @event)
        {
            await Task.Run(() =>
            {
                _exceptionHandlingService.Handle(() =>
                {
                    string eventName;
                    // The common parameters are built before the type switch. Even an event of an
                    // unhandled type therefore updates the remembered pseudo URI before the
                    // default branch returns.
                    Dictionary<string, object> eventData = CommonParameters((TrackingModel)@event);

                    switch (@event)
                    {
                        case PageViewTrackingModel pageViewTrackingModel:
                            eventName = "screen_view";
                            eventData["content_group"] = pageViewTrackingModel.ContentGroup;
                            break;

                        case WebviewTrackingModel webviewTrackingModel:
                            eventName = webviewTrackingModel.EventName;
                            // Model data is copied over the common parameters, so a Data key such
                            // as screen_name replaces the common value.
                            foreach (var item in webviewTrackingModel.Data)
                            {
                                eventData[item.Key] = item.Value;
                            }
                            break;

                        case ActionTrackingModel actionTrackingModel:
                            eventName = actionTrackingModel.EventName;
                            foreach (var item in actionTrackingModel.Data)
                            {
                                eventData[item.Key] = item.Value;
                            }
                            break;

                        default:
                            return;
                    }

                    // Null-valued entries are dropped; for example, a page view with a null
                    // ContentGroup is sent without content_group.
                    Send(eventName, eventData.Where(x => x.Value != null));

                });
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Removes four characters when the name ends in "Page" or "View". LoginPage gives Login,
        /// and a type named just Page gives an empty string. A null type also gives an empty
        /// string.
        /// </summary>
        private static string CleanViewName(Type type)
        {
            string name = type?.Name;
            if (string.IsNullOrWhiteSpace(name))
            {
                return string.Empty;
            }
            return name.EndsWith("Page") || name.EndsWith("View") ? name[0..^4] : name;
        }

        /// <summary>
        /// The assignment inside the initializer both reads and advances the remembered pseudo URI.
        /// favorite_store_id is added only when a favourite store exists with a non-blank number
        /// and name.
        /// </summary>
        private Dictionary<string, object> CommonParameters(TrackingModel @event)
        {
            // Declare inline the map instead of a static map to ease maintenance

            Dictionary<string, object> commonParameters = new Dictionary<string, object>
            {
                ["screen_name"] = _lastPseudoUri = @event.PseudoUri ?? _lastPseudoUri,
                ["screen_class"] = CleanViewName(@event.ViewType),
            };

            if (_userCache.HasFavoriteStore && !string.IsNullOrWhiteSpace(_userCache.FavoriteStore.Number) && !string.IsNullOrWhiteSpace(_userCache.FavoriteStore.Name))
            {
                commonParameters.Add("favorite_store_id", TrackingHelper.FormatStoreNumber(_userCache.FavoriteStore.Number, _userCache.FavoriteStore.Name));
            }

            return commonParameters;
        }

        /// <summary>
        /// Subclasses decide how the user id, the user properties and the events reach the
        /// analytics backend.
        /// </summary>
        protected abstract void SetUserId(string value);

        protected abstract void SetUserProperty(string key, string value);

        protected abstract void Send(string eventName, IEnumerable<KeyValuePair<string, object>> data);
    }
}
