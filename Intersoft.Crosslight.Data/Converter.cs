using System;
using System.Globalization;

namespace Intersoft.Crosslight.Data
{
    /// <summary>
    /// Converts values between the types of entity properties (for example a key value the server gave as text or a wider number).
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Converts a value to a type; null stays null (or becomes the type's default for a non-nullable value type).
        /// </summary>
        public static object Convert(Type type, object value)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
                return target == type && type.IsValueType ? Activator.CreateInstance(type) : null;

            if (target.IsInstanceOfType(value))
                return value;

            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, value);

            if (target == typeof(Guid))
                return Guid.Parse(System.Convert.ToString(value, CultureInfo.InvariantCulture));

            if (target == typeof(DateTimeOffset))
                return value is DateTime ? new DateTimeOffset((DateTime)value) : DateTimeOffset.Parse(System.Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

            if (target == typeof(TimeSpan))
                return TimeSpan.Parse(System.Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
