using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Reads attributes and item types through reflection.
    /// </summary>
    public static class ReflectionExtensions
    {
        /// <summary>
        /// Returns the first attribute of type T on the member (inherited ones included), or null.
        /// </summary>
        public static T GetAttribute<T>(this MemberInfo member) where T : Attribute
        {
            return member.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Returns the attributes of type T on the member (inherited ones included).
        /// </summary>
        public static IEnumerable<T> GetAttributes<T>(this MemberInfo member) where T : Attribute
        {
            return member.GetCustomAttributes(typeof(T), true).OfType<T>();
        }

        /// <summary>
        /// Returns the item type of an array or a generic sequence type, or null when the type is no sequence.
        /// </summary>
        public static Type GetItemType(this Type type)
        {
            if (type == null || type == typeof(string))
                return null;

            if (type.IsArray)
                return type.GetElementType();

            Type sequence = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(o => o.IsGenericType && o.GetGenericTypeDefinition() == typeof(IEnumerable<>));

            if (sequence != null)
                return sequence.GetGenericArguments()[0];

            return typeof(IEnumerable).IsAssignableFrom(type) ? typeof(object) : null;
        }
    }
}
