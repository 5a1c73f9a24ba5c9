/*
 * Typed wrappers around Xamarin.Forms BindableProperty.Create and CreateAttached. Each public
 * overload takes either a fixed default value or a default value creator and hands it to Build or
 * BuildAttached. Those methods work out the property name from the accessor, take the property
 * type from TValue and the declaring type from TTarget. They then wrap each typed callback in the
 * untyped delegate the framework expects, casting the target to TTarget and the values to TValue.
 * A null value becomes default(TValue) before it reaches a typed callback.
 */
namespace Xamarin.Forms
{
    using System;
    using System.Linq.Expressions;

    /// <summary>
    /// TTarget is both the declaring type passed to the framework and the type every callback's
    /// target is cast to, so a property built here should only be used on TTarget instances.
    /// </summary>
    public static class BindableProperty<TTarget>
            where TTarget : BindableObject
    {
        /// <summary>
        /// The coerce callback gets the raw object value, while the other callbacks get values
        /// already cast to TValue.
        /// </summary>
        public delegate TValue CoerceValueDelegate<TValue>(TTarget target, object value);
        public delegate void OnChangedDelegate<TValue>(TTarget target, TValue oldValue, TValue newValue);
        public delegate void OnChangingDelegate<TValue>(TTarget target, TValue oldValue, TValue newValue);
        public delegate bool ValidateDelegate<TValue>(TTarget target, TValue value);
        public delegate TValue ValueCreatorDelegate<TValue>(TTarget target);

        public static BindableProperty Create<TValue>(
            Expression<Func<TTarget, TValue>> accessor,
            TValue defaultValue = default,
            OnChangedDelegate<TValue> onChanged = null,
            OnChangingDelegate<TValue> onChanging = null,
            ValidateDelegate<TValue> validateValue = null,
            CoerceValueDelegate<TValue> coerceValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay)
        {
            return Build(accessor, defaultValue, null, onChanged, onChanging, validateValue, coerceValue, defaultBindingMode);
        }

        /// <summary>
        /// With this overload, Build also gets default(TValue) as its fixed default, and the
        /// framework is handed the creator as well.
        /// </summary>
        public static BindableProperty Create<TValue>(
            Expression<Func<TTarget, TValue>> accessor,
            ValueCreatorDelegate<TValue> defaultValueCreator,
            OnChangedDelegate<TValue> onChanged = null,
            OnChangingDelegate<TValue> onChanging = null,
            ValidateDelegate<TValue> validateValue = null,
            CoerceValueDelegate<TValue> coerceValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay)
        {
            return Build(accessor, defaultValueCreator: defaultValueCreator, onChanged: onChanged, onChanging: onChanging,
                validateValue: validateValue, coerceValue: coerceValue, defaultBindingMode: defaultBindingMode);
        }

        private static BindableProperty Build<TValue>(
            Expression<Func<TTarget, TValue>> accessor,
            TValue defaultValue = default,
            ValueCreatorDelegate<TValue> defaultValueCreator = null,
            OnChangedDelegate<TValue> onChanged = null,
            OnChangingDelegate<TValue> onChanging = null,
            ValidateDelegate<TValue> validateValue = null,
            CoerceValueDelegate<TValue> coerceValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay)
        {
            // The accessor body must be a plain member access such as x => x.TopMargin. A body
            // like x => x.Count + 1 is not a MemberExpression, so this cast throws
            // InvalidCastException. An accessor that boxes a value-type member into TValue of
            // object wraps the member in a conversion node, so it throws as well.
            var name = ((MemberExpression)accessor.Body).Member.Name;
            var propertyType = typeof(TValue);
            var annotationType = typeof(TTarget);
            // Every callback left null stays null, so no wrapper is registered for it.
            BindableProperty.CreateDefaultValueDelegate createDefault = defaultValueCreator == null ? (BindableProperty.CreateDefaultValueDelegate)null : (BindableObject target) => defaultValueCreator((TTarget)target);
            // A null old or new value is passed on as default(TValue). With an int property whose
            // old value is null, onChanged receives 0. A non-null value of another type throws
            // InvalidCastException at the cast.
            BindableProperty.BindingPropertyChangedDelegate changed = onChanged == null ? (BindableProperty.BindingPropertyChangedDelegate)null : (BindableObject target, object oldValue, object newValue) => onChanged((TTarget)target, oldValue == null ? default : (TValue)oldValue, newValue == null ? default : (TValue)newValue);
            BindableProperty.BindingPropertyChangingDelegate changing = onChanging == null ? (BindableProperty.BindingPropertyChangingDelegate)null : (BindableObject target, object oldValue, object newValue) => onChanging((TTarget)target, oldValue == null ? default : (TValue)oldValue, newValue == null ? default : (TValue)newValue);
            // The validate wrapper maps null to default(TValue) the same way. The coerce wrapper
            // passes the value through uncast, and its TValue result goes back to the framework
            // boxed as object.
            return BindableProperty.Create(name, propertyType, annotationType, defaultValue, defaultBindingMode, validateValue == null ? (BindableProperty.ValidateValueDelegate)null : (target, value) => validateValue((TTarget)target, value == null ? default : (TValue)value), changed, changing, coerceValue == null ? (BindableProperty.CoerceValueDelegate)null : (target, value) => coerceValue((TTarget)target, value), defaultValueCreator: createDefault);
        }

        /// <summary>
        /// Takes a compiled Func, not an expression, because the name comes from the delegate's
        /// method rather than from a member access.
        /// </summary>
        public static BindableProperty CreateAttached<TValue>(
            Func<TTarget, TValue> accessor,
            TValue defaultValue = default,
            OnChangedDelegate<TValue> onChanged = null,
            OnChangingDelegate<TValue> onChanging = null,
            ValidateDelegate<TValue> validateValue = null,
            CoerceValueDelegate<TValue> coerceValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay)
        {
            return BuildAttached(accessor, defaultValue, null, onChanged, onChanging, validateValue, coerceValue, defaultBindingMode);
        }

        public static BindableProperty CreateAttached<TValue>(
            Func<TTarget, TValue> accessor,
            ValueCreatorDelegate<TValue> defaultValueCreator,
            OnChangedDelegate<TValue> onChanged = null,
            OnChangingDelegate<TValue> onChanging = null,
            ValidateDelegate<TValue> validateValue = null,
            CoerceValueDelegate<TValue> coerceValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay)
        {
            return BuildAttached(accessor, defaultValueCreator: defaultValueCreator, onChanged: onChanged, onChanging: onChanging,
                validateValue: validateValue, coerceValue: coerceValue, defaultBindingMode: defaultBindingMode);
        }

        private static BindableProperty BuildAttached<TValue>(
            Func<TTarget, TValue> accessor,
            TValue defaultValue = default,
            ValueCreatorDelegate<TValue> defaultValueCreator = null,
            OnChangedDelegate<TValue> onChanged = null,
            OnChangingDelegate<TValue> onChanging = null,
            ValidateDelegate<TValue> validateValue = null,
            CoerceValueDelegate<TValue> coerceValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay)
        {
            // Drops the first three characters of the method's name, so a method group such as
            // GetRowSpan gives "RowSpan". The prefix is not checked, and a method name shorter
            // than three characters makes Remove throw ArgumentOutOfRangeException.
            var name = accessor.Method.Name.Remove(0, "Get".Length);
            var propertyType = typeof(TValue);
            var annotationType = typeof(TTarget);
            BindableProperty.CreateDefaultValueDelegate createDefault = defaultValueCreator == null ? (BindableProperty.CreateDefaultValueDelegate)null : (BindableObject target) => defaultValueCreator((TTarget)target);
            BindableProperty.BindingPropertyChangedDelegate changed = onChanged == null ? (BindableProperty.BindingPropertyChangedDelegate)null : (BindableObject target, object oldValue, object newValue) => onChanged((TTarget)target, oldValue == null ? default : (TValue)oldValue, newValue == null ? default : (TValue)newValue);
            BindableProperty.BindingPropertyChangingDelegate changing = onChanging == null ? (BindableProperty.BindingPropertyChangingDelegate)null : (BindableObject target, object oldValue, object newValue) => onChanging((TTarget)target, oldValue == null ? default : (TValue)oldValue, newValue == null ? default : (TValue)newValue);
            // Wraps the callbacks the same way Build does, but registers the property through
            // CreateAttached.
            return BindableProperty.CreateAttached(name, propertyType, annotationType, defaultValue, defaultBindingMode, validateValue == null ? (BindableProperty.ValidateValueDelegate)null : (target, value) => validateValue((TTarget)target, value == null ? default : (TValue)value), changed, changing, coerceValue == null ? (BindableProperty.CoerceValueDelegate)null : (target, value) => coerceValue((TTarget)target, value), defaultValueCreator: createDefault);
        }
    }
}
