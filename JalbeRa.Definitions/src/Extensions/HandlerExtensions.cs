using System.Linq;
using System.Threading.Tasks;
using JalbeRa.Definitions.Services;

namespace JalbeRa.Definitions.Extensions
{
    /// <summary>
    /// Runs an event's subscribers as one-by-one, all-at-once or until-handled invocations, with
    /// null or empty handlers treated as no subscribers.
    /// </summary>
    public static class HandlerExtensions
    {
        /// <summary>
        /// Invokes all event subscribed handlers.
        /// </summary>
        /// <param name="handle">Action</param>
        public static async Task InvokeAsync(this AsyncHandler handle)
        {
            // GetInvocationList gives each subscriber separately so each returned task can be
            // awaited; invoking the multicast delegate directly would return only the last task.
            var invocationList = handle?.GetInvocationList();
            if (invocationList == null || !invocationList.Any()) return;
            
            // Sequential: each handler finishes before the next starts, in subscription order. An
            // exception stops the remaining handlers.
            foreach (var handler in invocationList)
                await ((AsyncHandler) handler)();
        }
        
        /// <summary>
        /// Invokes all event subscribed handlers.
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        public static async Task InvokeAsync<T>(this AsyncHandler<T> handle, T @event)
        {
            var invocationList = handle?.GetInvocationList();
            if (invocationList == null || !invocationList.Any()) return;
            
            foreach (var handler in invocationList)
                await ((AsyncHandler<T>) handler)(@event);
        }

        /// <summary>
        /// Invokes all event subscribed handlers in parallel.
        /// </summary>
        /// <param name="handle">Action</param>
        public static async Task InvokeParallelAsync(this AsyncHandler handle)
        {
            var invocationList = handle?.GetInvocationList();
            if (invocationList == null || !invocationList.Any()) return;

            // All handlers start before any is awaited, so they may overlap; WhenAll rethrows a
            // failure only after every task completes.
            await Task.WhenAll(invocationList.Select(x => ((AsyncHandler) x)()));
        }

        /// <summary>
        /// Invokes all event subscribed handlers in parallel.
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        public static async Task InvokeParallelAsync<TEvent>(this AsyncHandler<TEvent> handle, TEvent @event)
        {
            var invocationList = handle?.GetInvocationList();
            if (invocationList == null || !invocationList.Any()) return;
            
            await Task.WhenAll(invocationList.Select(x => ((AsyncHandler<TEvent>) x)(@event)));
        }

        /// <summary>
        /// Invokes all event subscribed handlers and stops once evant was handled.
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        /// <param name="onUnhandled">Action to invoke when event was not handled.</param>
        public static void InvokeCancellable<TEvent>(this Handler<TEvent> handle, TEvent @event, Handler onUnhandled = null) where TEvent : CancellableEvent
        {
            // Handlers run in subscription order, and once one sets WasHandled the later ones
            // never see the event.
            var invocationList = handle?.GetInvocationList();
            if (invocationList != null && invocationList.Any())
                foreach (var handler in invocationList)
                {
                    ((Handler<TEvent>) handler)(@event);
                    if (@event.WasHandled)
                        break;
                }

            // Checked even with no subscribers, so an empty list always reaches onUnhandled unless
            // the event arrived already handled.
            if (!@event.WasHandled)
                onUnhandled?.Invoke();
        }
        
        /// <summary>
        /// Invokes all event subscribed handlers and stops once evant was handled.
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        /// <param name="onUnhandled">Action to invoke when event was not handled.</param>
        public static void InvokeCancellable<TEvent, T>(this Handler<TEvent> handle, TEvent @event, Handler<T> onUnhandled = null) where TEvent : ICancellableEvent<T>
        {
            // Same stop-on-handled rule, but the fallback receives the event's Value instead of no
            // argument.
            var invocationList = handle?.GetInvocationList();
            if (invocationList != null && invocationList.Any())
                foreach (var handler in invocationList)
                {
                    ((Handler<TEvent>) handler)(@event);
                    if (@event.WasHandled)
                        break;
                }

            if (!@event.WasHandled)
                onUnhandled?.Invoke(@event.Value);
        }

        /// <summary>
        /// Invokes all event subscribed handlers and stops once evant was handled.
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        /// <param name="onUnhandled">Action to invoke when event was not handled.</param>
        public static async Task InvokeCancellableAsync<TEvent>(this AsyncHandler<TEvent> handle, TEvent @event, Handler onUnhandled = null) where TEvent : CancellableEvent
        {
            var invocationList = handle?.GetInvocationList();
            if (invocationList != null && invocationList.Any())
                foreach (var handler in invocationList)
                {
                    // Awaited before WasHandled is read, so a handler must mark the event before
                    // its task completes for the stop to take effect.
                    await ((AsyncHandler<TEvent>) handler)(@event);
                    if (@event.WasHandled)
                        break;
                }

            if (!@event.WasHandled)
                onUnhandled?.Invoke();
        }
        
        /// <summary>
        /// Invokes all event subscribed handlers and stops once evant was handled.
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        /// <param name="onUnhandled">Action to invoke when event was not handled.</param>
        public static async Task InvokeCancellableAsync<TEvent, T>(this AsyncHandler<TEvent> handle, TEvent @event, Handler<T> onUnhandled = null) where TEvent : ICancellableEvent<T>
        {
            // Async form whose fallback receives Value.
            var invocationList = handle?.GetInvocationList();
            if (invocationList != null && invocationList.Any())
                foreach (var handler in invocationList)
                {
                    await ((AsyncHandler<TEvent>) handler)(@event);
                    if (@event.WasHandled)
                        break;
                }

            if (!@event.WasHandled)
                onUnhandled?.Invoke(@event.Value);
        }

        /// <summary>
        /// Invokes all event subscribed handlers, if event was not handled, event will be disposed
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        /// <param name="onUnhandled">Action to invoke when event was not handled.</param>
        public static void InvokeRetryable<TEvent, TRetryable>(this Handler<TEvent> handle, TRetryable @event, Handler onUnhandled = null) where TRetryable : RetryableEvent, TEvent where TEvent : ICancellableEvent
        {
            // Each handler is cast to the derived TRetryable handler type before being called with
            // the retryable event.
            var invocationList = handle?.GetInvocationList();
            if (invocationList != null && invocationList.Any())
                foreach (var handler in invocationList)
                {
                    ((Handler<TRetryable>) handler)(@event);

                    if (@event.WasHandled)
                        break;
                }

            if (!@event.WasHandled)
            {
                // Decline runs before the fallback, so onUnhandled observes the event already
                // declined.
                @event.Decline();
                onUnhandled?.Invoke();
            }
        }
        
        /// <summary>
        /// Invokes all event subscribed handlers, if event was not handled, event will be disposed
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        /// <param name="onUnhandled">Action to invoke when event was not handled.</param>
        public static void InvokeRetryable<TEvent, TRetryable, T>(this Handler<TEvent> handle, TRetryable @event, Handler<T> onUnhandled = null) where TRetryable : RetryableEvent, TEvent where TEvent : ICancellableEvent<T>
        {
            var invocationList = handle?.GetInvocationList();
            if (invocationList != null && invocationList.Any())
                foreach (var handler in invocationList)
                {
                    ((Handler<TRetryable>) handler)(@event);

                    if (@event.WasHandled)
                        break;
                }

            if (!@event.WasHandled)
            {
                // Decline precedes reading Value, so the fallback gets whatever Value holds after
                // declining.
                @event.Decline();
                onUnhandled?.Invoke(@event.Value);
            }
        }

        /// <summary>
        /// Invokes all event subscribed handlers, if event was not handled, event will be disposed
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        /// <param name="onUnhandled">Action to invoke when event was not handled.</param>
        public static async Task InvokeRetryableAsync<TEvent, TRetryable>(this AsyncHandler<TEvent> handle, TRetryable @event, Handler onUnhandled = null) where TRetryable : RetryableEvent, TEvent where TEvent : ICancellableEvent
        {
            var invocationList = handle?.GetInvocationList();
            if (invocationList != null && invocationList.Any())
                foreach (var handler in invocationList)
                {
                    // The retryable event is passed where a TEvent is expected, which the
                    // TRetryable : TEvent constraint permits.
                    await ((AsyncHandler<TEvent>) handler)(@event);

                    if (@event.WasHandled)
                        break;
                }

            if (!@event.WasHandled)
            {
                @event.Decline();
                onUnhandled?.Invoke();
            }
        }
        
        /// <summary>
        /// Invokes all event subscribed handlers, if event was not handled, event will be disposed
        /// </summary>
        /// <param name="handle">Action</param>
        /// <param name="event">Event argument</param>
        /// <param name="onUnhandled">Action to invoke when event was not handled.</param>
        public static async Task InvokeRetryableAsync<TEvent, TRetryable, T>(this AsyncHandler<TEvent> handle, TRetryable @event, Handler<T> onUnhandled = null) where TRetryable : RetryableEvent, TEvent where TEvent : ICancellableEvent<T>
        {
            var invocationList = handle?.GetInvocationList();
            if (invocationList != null && invocationList.Any())
                foreach (var handler in invocationList)
                {
                    await ((AsyncHandler<TEvent>) handler)(@event);

                    if (@event.WasHandled)
                        break;
                }

            if (!@event.WasHandled)
            {
                @event.Decline();
                onUnhandled?.Invoke(@event.Value);
            }
        }
    }
}
