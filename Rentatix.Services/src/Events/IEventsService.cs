using JalbeRa.Definitions.Services;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Exceptions;
using System.Threading.Tasks;

namespace Rentatix.Services.Events
{
    /// <summary>
    /// App-wide events; each method below raises the event of the same name.
    /// </summary>
    public interface IEventsService : IJalbeRaEventsService
    {
        /// <summary>
        /// Raised when an API call fails with a ServiceUnavailableException; the exception is
        /// passed to handlers.
        /// </summary>
        event Handler<ServiceUnavailableException> OnServiceUnavailable;

        event Handler OnNoticeLoginErrorOccured;

        event Handler OnBiometrySettingsChanged;

        /// <summary>
        /// Carries the kind of sign-on failure so handlers can react to it.
        /// </summary>
        event Handler<SsoExceptionEventType> OnSsoException;

        /// <summary>
        /// Async handlers let subscribers await work after sign-in; raised by UserSignedInAsync.
        /// </summary>
        event AsyncHandler OnUserSignedIn;

        event AsyncHandler OnUserSignedUp;

        /// <summary>
        /// Raised by ConnectedOnStart when a connection is made during app start.
        /// </summary>
        event AsyncHandler OnConnectedOnStart;

        /// <summary>
        /// Raised by UserLoyaltyChange when the loyalty status changes.
        /// </summary>
        event AsyncHandler OnUserLoyaltyChange;

        #region Methods

        /// <summary>
        /// Occurs when the API call throws an API Unavailable exception.
        /// </summary>
        void ServiceUnavailable(ServiceUnavailableException ex);

        /// <summary>
        /// Occurs when a user login with error.
        /// </summary>
        void NoticeLoginErrorOccured();

        /// <summary>
        /// Occurs when there is a change in the biometric properties.
        /// </summary>
        void BiometrySettingsChanged();

        /// <summary>
        /// Occurs when there is a sso exception.
        /// </summary>
        void SsoException(SsoExceptionEventType type);

        /// <summary>
        /// Occurs when the User is Signed In.
        /// </summary>
        Task UserSignedInAsync();

        /// <summary>
        /// Occurs when the User is Signed Up.
        /// </summary>
        Task UserSignedUpAsync();

        /// <summary>
        /// Occurs when the application is Connected on the application start.
        /// </summary>
        Task ConnectedOnStart();

        /// <summary>
        /// Occurs when the user loyalty status has changed
        /// </summary>
        Task UserLoyaltyChange();

        #endregion
    }
}
