/*
 * Event payloads that handlers can mark as handled through WasHandled; the generic form also
 * carries a value.
 */
namespace JalbeRa.Definitions.Services
{
    public class CancellableEvent : ICancellableEvent
    {
        public bool WasHandled { get; set; }
    }

    public class CancellableEvent<T> : CancellableEvent, ICancellableEvent<T>
    {

        public T Value { get; }
        public CancellableEvent(T value)
        {
            Value = value;
        }

        /// <summary>
        /// Lets a bare value be passed wherever a CancellableEvent&lt;T&gt; is expected, wrapping
        /// it with WasHandled false.
        /// </summary>
        public static implicit operator CancellableEvent<T>(T value)
        {
            return new CancellableEvent<T>(value);
        }
    }
}
