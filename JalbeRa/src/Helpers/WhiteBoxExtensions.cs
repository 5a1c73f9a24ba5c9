/*
 * Wraps a Type in a DynamicObject. Assigning a member on the returned object, used as dynamic,
 * writes the static field of that name by reflection.
 */
using System;
using System.Dynamic;
using System.Reflection;

namespace JalbeRa.Helpers
{
    /// <summary>
    /// Gives dynamic write access to a type's static fields, private ones included.
    /// </summary>
    public static class WhiteBoxExtensions
    {
        public static object AsStaticWhiteBox(this Type type) => new StaticWhiteBox(type);

        private class StaticWhiteBox : DynamicObject
        {
            private readonly Type _type;

            public StaticWhiteBox(Type type)
            {
                _type = type;
            }

            public override bool TrySetMember(SetMemberBinder binder, object value)
            {
                // Only fields are looked up, not properties. The flags skip instance fields.
                var field = _type.GetField(binder.Name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                field?.SetValue(null, value);
                // Returning false for an unknown name makes the C# dynamic binder throw at the
                // assignment.
                return field != null;
            }
        }
    }
}
