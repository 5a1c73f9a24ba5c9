/*
 * Holds a way to get a T, either a fixed value or a factory, so that rules like Regex accept
 * either form through the implicit conversions.
 */
using System;

namespace JalbeRa.Validation
{
    public readonly struct ValueOrFactory<T>
    {
        private readonly Func<T> _factory;
        public T Value => _factory();

        /// <summary>
        /// A plain value is captured in a closure, so Value returns that same value each time; a
        /// supplied factory instead runs on every read of Value.
        /// </summary>
        public ValueOrFactory(T value) : this(() => value) { }

        public ValueOrFactory(Func<T> factory) => _factory = factory;

        public static implicit operator ValueOrFactory<T>(T value) => new ValueOrFactory<T>(value);

        public static implicit operator ValueOrFactory<T>(Func<T> factory) => new ValueOrFactory<T>(factory);

        public static implicit operator T(ValueOrFactory<T> getter) => getter.Value;

        public static implicit operator Func<T>(ValueOrFactory<T> getter) => getter._factory;
    }
}
