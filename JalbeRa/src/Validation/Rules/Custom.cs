/*
 * A rule decided by a synchronous predicate from the caller, wrapped in an already completed task
 * to fit the asynchronous rule contract; the builder's Require creates these.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Validation.Feedback;

namespace JalbeRa.Validation.Rules
{
    public class Custom<T> : ValidationRule<T>
    {
        public readonly Func<T, bool> _predicate;

        public Custom(Func<T, bool> predicate, ValidationFeedbackKind kind = ValidationFeedbackKind.Error, string message = null)
            : base(kind, message)
            => _predicate = predicate;

        protected sealed override Task<bool> IsValidAsync(T value) => Task.FromResult(_predicate(value));
    }
}
