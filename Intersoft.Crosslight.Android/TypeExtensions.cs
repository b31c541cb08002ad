using System;
using System.Reflection;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Provides extension methods for <see cref="System.Type"/> objects.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Determines whether the type is a Date Time type.
        /// </summary>
        public static bool IsDateTime(this System.Type type)
        {
            // Exact type match only, so a nullable DateTime returns false.
            return (type == typeof(System.DateTime));
        }

        /// <summary>
        /// Determines whether the type is a Numeric Decimal type (float, decimal or double)
        /// </summary>
        public static bool IsNumericDecimal(this System.Type type)
        {
            // Exact type match; nullable numeric types and other types such as BigInteger return
            // false.
            return (
                type == typeof(System.Single) ||
                type == typeof(System.Decimal) ||
                type == typeof(System.Double)
                );
        }

        /// <summary>
        /// Determines whether the type is a Numeric Non Decimal type (byte, sbyte, short, ushort, int, uint, long or ulong)
        /// </summary>
        public static bool IsNumericNonDecimal(this System.Type type)
        {
            // Char and boolean are not counted, and nullable forms return false.
            return (
                type == typeof(System.Byte) ||
                type == typeof(System.SByte) ||
                type == typeof(System.Int16) ||
                type == typeof(System.UInt16) ||
                type == typeof(System.Int32) ||
                type == typeof(System.UInt32) ||
                type == typeof(System.Int64) ||
                type == typeof(System.UInt64)
                );
        }

        /// <summary>
        /// Determines whether, if the type is a view type, the view type is marked as root using the <see cref="RegisterNavigationAttribute"/>.
        /// </summary>
        public static bool IsRootView(this System.Type type)
        {
            // The attribute is looked up with inherit set to true, so a subclass of a registered
            // root view also counts as root.
            RegisterNavigationAttribute navAttr = type.GetCustomAttribute(typeof(RegisterNavigationAttribute), true) as RegisterNavigationAttribute;
            // A type with no RegisterNavigationAttribute is never treated as root.
            return (navAttr != null) ? navAttr.IsRootView : false;
        }
    }
}
