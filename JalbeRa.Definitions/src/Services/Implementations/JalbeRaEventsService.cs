/*
 * Central event hub: app code calls the raising methods, and subscribers listen on the matching
 * events. Session-expiry and network errors are raised as cancellable events, with the matching
 * Unhandled event passed alongside. Language, palette, sleep, resume and rotation events are
 * raised directly, and raising them with no subscribers does nothing.
 */
using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Exceptions;
using JalbeRa.Definitions.Extensions;
using JalbeRa.Definitions.Models;
using JalbeRa.Definitions.Services;
using System.Globalization;
using System.Threading.Tasks;

namespace JalbeRa.Definitions.Services.Implementations
{
    public class JalbeRaEventsService : IJalbeRaEventsService
    {
        public event Handler<CancellableEvent<SessionExpiredException>> OnSessionExpired;
        public event Handler<SessionExpiredException> OnSessionExpiredUnhandled;

        public event AsyncHandler<ICancellableEvent<NetworkUnavailableException>> OnNetworkUnavailable;
        public event Handler<NetworkUnavailableException> OnNetworkUnavailableUnhandled;

        public event Handler<CultureInfo> OnLanguageChanged;
        public event Handler OnPaletteChanged;
        public event Handler OnSleep;
        public event Handler OnResume;

        public event Handler<DeviceRotation> OnRotated;

        public void SessionExpired(SessionExpiredException ex)
        {
            // The exception and the unhandled-event delegate are both handed to InvokeCancellable.
            OnSessionExpired.InvokeCancellable(ex, OnSessionExpiredUnhandled);
        }

        public void NetworkUnavailable(NetworkUnavailableException ex)
        {
            // Blocks the caller until the async handlers finish; a fault from the task surfaces
            // wrapped in an AggregateException from Wait.
            OnNetworkUnavailable.InvokeCancellableAsync(new CancellableEvent<NetworkUnavailableException>(ex), OnNetworkUnavailableUnhandled).Wait();
        }

        public Task NetworkUnavailableAsync(RetryableEvent<NetworkUnavailableException> @event)
        {
            // Falls back to a completed task whenever InvokeRetryableAsync returns null, so
            // callers can always await the result.
            return OnNetworkUnavailable.InvokeRetryableAsync(@event) ?? Task.CompletedTask;
        }

        /// <summary>
        /// Each raiser below uses ?. so raising an event with no subscribers is a no-op.
        /// </summary>
        public void LanguageChanged(CultureInfo language)
        {
            OnLanguageChanged?.Invoke(language);
        }

        public void PaletteChanged()
        {
            OnPaletteChanged?.Invoke();
        }

        public void Sleep()
        {
            OnSleep?.Invoke();
        }

        public void Resume()
        {
            OnResume?.Invoke();
        }

        public void Rotated(DeviceRotation value)
        {
            OnRotated?.Invoke(value);
        }
    }
}
