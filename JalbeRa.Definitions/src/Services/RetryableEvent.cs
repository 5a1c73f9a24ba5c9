/*
 * One-shot decision on whether to retry a failed operation. The first Retry, Decline or Decide
 * call records the choice, passes it to the callback and marks the event handled. Later calls are
 * ignored. Cancelling the token declines automatically.
 */
using System;
using System.Threading;

namespace JalbeRa.Definitions.Services
{
    public interface IRetryableEvent : ICancellableEvent
    {
        CancellationToken CancellationToken { get; }
        bool? Decision { get; }

        void Decide(bool decision);

        /// <summary>
        /// Default interface methods, so implementers only need to supply Decide.
        /// </summary>
        void Retry() => Decide(true);

        void Decline() => Decide(false);
    }

    public class RetryableEvent : IRetryableEvent
    {
        private readonly CancellationTokenRegistration _cancellationTokenRegistration;

        protected Action<bool> _onDecision;
        public CancellationToken CancellationToken { get; protected set; }
        public bool WasHandled { get; protected set; }
        public bool? Decision { get; protected set; }

        public RetryableEvent(
            Action<bool> onDecision,
            CancellationToken cancellationToken)
        {
            _onDecision = onDecision;

            CancellationToken = cancellationToken;
            // If the token is already cancelled, Register runs Decline at once, so the callback
            // receives false during construction.
            _cancellationTokenRegistration = CancellationToken.Register(Decline);
        }

        public void Retry() => Decide(true);
        public void Decline() => Decide(false);

        public void Decide(bool decision)
        {
            if (WasHandled)
                return;

            // Decision is stored before the callback runs, and WasHandled is set only after it
            // returns; if the callback throws, a later call can still decide.
            Decision = decision;
            _onDecision(decision);

            WasHandled = true;
            // Stops a later cancellation from calling Decline.
            _cancellationTokenRegistration.Dispose();
        }
    }

    public class RetryableEvent<T> : RetryableEvent, IRetryableEvent<T>
    {
        public T Value { get; }

        public RetryableEvent(
            T value,
            Action<bool> onDecision,
            CancellationToken cancellationToken) : base(
                onDecision: onDecision,
                cancellationToken: cancellationToken)
        {
            Value = value;
        }
    }
}
