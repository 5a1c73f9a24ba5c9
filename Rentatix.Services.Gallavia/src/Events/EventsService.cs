/*
 * Acts as an in-process event hub: each public method raises exactly one matching event for the
 * subscribers. It reports service outages, login and sign-on errors, biometry setting changes,
 * sign-in, sign-up, connection at start-up and loyalty changes. It extends JalbeRaEventsService.
 * Four events use plain handlers and are raised synchronously. The other four use async handlers,
 * and their raisers return a task the caller can await.
 */
using System.Threading.Tasks;
using JalbeRa.Definitions.Extensions;
using JalbeRa.Definitions.Services;
using JalbeRa.Definitions.Services.Implementations;
using Rentatix.Definitions.Enums;
using Rentatix.Services.Events;

namespace Rentatix.Services.Gallavia.Events
{
    public class EventsService : JalbeRaEventsService, IEventsService
    {
        public event Handler<Rentatix.Definitions.Exceptions.ServiceUnavailableException> OnServiceUnavailable;
        public event Handler OnNoticeLoginErrorOccured;
        public event Handler OnBiometrySettingsChanged;
        public event Handler<SsoExceptionEventType> OnSsoException;
        public event AsyncHandler OnUserSignedIn;
        public event AsyncHandler OnUserSignedUp;
        public event AsyncHandler OnConnectedOnStart;
        public event AsyncHandler OnUserLoyaltyChange;

        public void ServiceUnavailable(Rentatix.Definitions.Exceptions.ServiceUnavailableException exception)
        {
            // The ?. makes raising with no subscribers a no-op; any subscribed handlers run on the
            // calling thread before this returns.
            OnServiceUnavailable?.Invoke(exception);
        }

        public void NoticeLoginErrorOccured()
        {
            OnNoticeLoginErrorOccured?.Invoke();
        }

        public void BiometrySettingsChanged()
        {
            OnBiometrySettingsChanged?.Invoke();
        }

        public void SsoException(SsoExceptionEventType eventType)
        {
            OnSsoException?.Invoke(eventType);
        }

        public async Task UserSignedInAsync()
        {
            // Awaited through the InvokeAsync extension, so this task finishes only when that
            // extension's task does, and callers can order later work after the subscribers.
            await OnUserSignedIn.InvokeAsync();
        }

        public async Task UserSignedUpAsync()
        {
            await OnUserSignedUp.InvokeAsync();
        }

        public async Task ConnectedOnStart()
        {
            // It returns a Task despite the name lacking the Async suffix, so it has to be awaited
            // like the others.
            await OnConnectedOnStart.InvokeAsync();
        }

        public async Task UserLoyaltyChange()
        {
            await OnUserLoyaltyChange.InvokeAsync();
        }
    }
}
