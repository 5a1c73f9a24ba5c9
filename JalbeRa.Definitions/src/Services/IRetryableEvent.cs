namespace JalbeRa.Definitions.Services
{
    /// <summary>
    /// A retryable event that carries a value.
    /// </summary>
    /// <typeparam name="T">Value type</typeparam>
    public interface IRetryableEvent<out T> : IRetryableEvent, ICancellableEvent<T>
    {
    }
}
