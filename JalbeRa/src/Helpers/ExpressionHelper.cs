/*
 * Extension methods that read a member name from a lambda such as () => Foo or x => x.Foo.
 */
using System;
using System.Linq.Expressions;

namespace JalbeRa.Helpers
{
    public static class ExpressionHelper
    {
        public static string GetPropertyName<T>(this Expression<Func<T>> e)
        {
            // The body is a UnaryExpression when the member is converted, for example a value-type
            // property boxed to object, so it is unwrapped first; any other body gives an empty
            // string.
            var member = (e.Body as UnaryExpression)?.Operand as MemberExpression ?? e.Body as MemberExpression;
            return member == null ? string.Empty : member.Member.Name;
        }

        public static string GetPropertyName<T, T2>(this Expression<Func<T, T2>> e)
        {
            var member = (e.Body as UnaryExpression)?.Operand as MemberExpression ?? e.Body as MemberExpression;
            return member == null ? string.Empty : member.Member.Name;
        }
    }
}
