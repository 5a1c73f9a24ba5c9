using System.Globalization;
using JalbeRa.Definitions.Enums;
using JalbeRa.Definitions.Exceptions;

namespace JalbeRa.Definitions.Services
{
    public interface IJalbeRaEventsService
    {
        /// <summary>
        /// Subscribers can mark the event handled so that later subscribers are skipped.
        /// </summary>
        event Handler<CancellableEvent<SessionExpiredException>> OnSessionExpired;
        
        /// <summary>
        /// Carries the exception when no OnSessionExpired subscriber handled the event.
        /// </summary>
        event Handler<SessionExpiredException> OnSessionExpiredUnhandled;
        
        /// <summary>
        /// The network is unavailable
        /// </summary>
        /// <remarks>Notify if network is unavailable</remarks>
        event AsyncHandler<ICancellableEvent<NetworkUnavailableException>> OnNetworkUnavailable;
        
        /// <summary>
        /// The network is unavailable and not retries remain, the only thing to to is inform the user and abort.
        /// </summary>
        event Handler<NetworkUnavailableException> OnNetworkUnavailableUnhandled;
        
        /// <summary>
        /// The application language changed
        /// </summary>
        event Handler<CultureInfo> OnLanguageChanged;

        /// <summary>
        /// The application's color palette changed
        /// </summary>
        event Handler OnPaletteChanged;

        /// <summary>
        /// The app goes to sleep
        /// </summary>
        event Handler OnSleep;

        /// <summary>
        /// The app resumed
        /// </summary>
        event Handler OnResume;

        /// <summary>
        /// The device was rotated
        /// </summary>
        event Handler<DeviceRotation> OnRotated;

        /// <summary>
        /// Raises the session events; implementations decide how the two events are combined.
        /// </summary>
        void SessionExpired(SessionExpiredException ex);

        /// <summary>
        /// The exception's RequestRetry flag records whether the action can be retried.
        /// </summary>
        void NetworkUnavailable(NetworkUnavailableException ex);
        
        void LanguageChanged(CultureInfo language);
        
        void PaletteChanged();

        void Sleep();

        void Resume();

        void Rotated(DeviceRotation value);
    }
}
