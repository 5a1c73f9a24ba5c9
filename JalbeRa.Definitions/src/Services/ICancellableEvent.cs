namespace JalbeRa.Definitions.Services
{
    /// <summary>
    /// This event may be handled by subscribers
    /// </summary>
    public interface ICancellableEvent
    {
        /// <summary>
        /// Indicator that the event was handled and should not be invoked elsewhere.
        /// </summary>
        bool WasHandled { get; }
    }

    /// <summary>
    /// This event may be handled by subscribers
    /// </summary>
    /// <typeparam name="T">Value type type</typeparam>
    public interface ICancellableEvent<out T> : ICancellableEvent
    {
        /// <summary>
        /// Value carried by the event.
        /// </summary>
        T Value { get; }
    }
}
