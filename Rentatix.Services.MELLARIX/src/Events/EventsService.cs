/*
 * Acts as a central event hub: each trigger method raises its matching event, and subscribers
 * react to service outages, login errors, biometric setting changes, sign-in exceptions, and
 * sign-in, sign-up, start-up connection and loyalty changes. The synchronous events are raised
 * with ?.Invoke, so raising one that has no subscriber does nothing.
 */
using JalbeRa.Definitions.Extensions;
using JalbeRa.Definitions.Services;
using JalbeRa.Definitions.Services.Implementations;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Exceptions;
using Rentatix.Services.Events;
using System.Threading.Tasks;

namespace Rentatix.Services.MELLARIX.Events
{
    public class EventsService : JalbeRaEventsService, IEventsService
    {

        public event Handler<ServiceUnavailableException> OnServiceUnavailable;
        public event Handler OnNoticeLoginErrorOccured;
        public event Handler OnBiometrySettingsChanged;
        public event Handler<SsoExceptionEventType> OnSsoException;
        public event AsyncHandler OnUserSignedIn;
        public event AsyncHandler OnUserSignedUp;
        public event AsyncHandler OnConnectedOnStart;
        public event AsyncHandler OnUserLoyaltyChange;

        public void ServiceUnavailable(ServiceUnavailableException exception) => OnServiceUnavailable?.Invoke(exception);
        public void NoticeLoginErrorOccured() => OnNoticeLoginErrorOccured?.Invoke();
        public void BiometrySettingsChanged() => OnBiometrySettingsChanged?.Invoke();
        public void SsoException(SsoExceptionEventType eventType) => OnSsoException?.Invoke(eventType);

        /// <summary>
        /// These await the InvokeAsync extension on the event, so each caller waits on the task
        /// that helper returns for the subscribed handlers.
        /// </summary>
        public async Task UserSignedInAsync() => await OnUserSignedIn.InvokeAsync();
        public async Task UserSignedUpAsync() => await OnUserSignedUp.InvokeAsync();
        public async Task ConnectedOnStart() => await OnConnectedOnStart.InvokeAsync();
        public async Task UserLoyaltyChange() => await OnUserLoyaltyChange.InvokeAsync();
    }
}
