using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.Crosslight.Data.SQLite
{
    /// <summary>
    /// How a type is stored in a local table: the table name (the type name), the columns (the public read-write
    /// properties of storable types that are not navigation properties or marked as not stored), and the key.
    /// Two columns of the table are the store's own: the pending state of the row and the entity state it was saved in.
    /// </summary>
    internal class TableMapping
    {
        internal const string PendingColumn = "__Pending";
        internal const string StateColumn = "__EntityState";

        private static readonly ConcurrentDictionary<Type, TableMapping> Mappings = new ConcurrentDictionary<Type, TableMapping>();

        private TableMapping(Type type)
        {
            this.Type = type;
            this.TableName = type.Name;
            this.Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(IsColumn)
                .GroupBy(o => o.Name).Select(o => o.First())
                .ToList();

            this.Keys = this.Columns.Where(o => o.IsDefined(typeof(PrimaryKeyAttribute), true)).ToList();
            if (this.Keys.Count == 0)
            {
                PropertyInfo key = this.Columns.FirstOrDefault(o => string.Equals(o.Name, "Id", StringComparison.OrdinalIgnoreCase)) ??
                                   this.Columns.FirstOrDefault(o => string.Equals(o.Name, type.Name + "Id", StringComparison.OrdinalIgnoreCase));
                if (key != null)
                    this.Keys.Add(key);
            }

            this.AutoIncrementKey = this.Keys.Count == 1 && this.Keys[0].IsDefined(typeof(AutoIncrementAttribute), true) && IsInteger(this.Keys[0].PropertyType)
                ? this.Keys[0]
                : null;
        }

        public Type Type { get; private set; }

        public string TableName { get; private set; }

        public List<PropertyInfo> Columns { get; private set; }

        public List<PropertyInfo> Keys { get; private set; }

        public PropertyInfo AutoIncrementKey { get; private set; }

        public static TableMapping Get(Type type)
        {
            return Mappings.GetOrAdd(type, o => new TableMapping(o));
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Returns the SQL type of a column.
        /// </summary>
        public static string GetSqlType(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum || IsInteger(t) || t == typeof(bool) || t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(TimeSpan))
                return "INTEGER";

            if (t == typeof(float) || t == typeof(double))
                return "REAL";

            if (t == typeof(byte[]))
                return "BLOB";

            return "TEXT";
        }

        /// <summary>
        /// Converts a property value to what is stored: integers (also for booleans, enums, dates as ticks), reals, text (also for decimals, in the invariant culture, and Guids) or bytes.
        /// </summary>
        public static object ToStored(object value)
        {
            if (value == null)
                return null;

            if (value is bool)
                return (bool)value ? 1L : 0L;

            if (value is Enum)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);

            if (value is DateTime)
                return ((DateTime)value).Ticks;

            if (value is DateTimeOffset)
                return ((DateTimeOffset)value).UtcTicks;

            if (value is TimeSpan)
                return ((TimeSpan)value).Ticks;

            if (value is decimal)
                return ((decimal)value).ToString(CultureInfo.InvariantCulture);

            if (value is Guid)
                return value.ToString();

            if (value is float || value is double)
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);

            if (IsInteger(value.GetType()))
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);

            if (value is byte[] || value is string)
                return value;

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a stored value back to the type of a property.
        /// </summary>
        public static object FromStored(object stored, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (stored == null)
                return t == type && t.IsValueType ? Activator.CreateInstance(t) : null;

            if (t == typeof(string))
                return Convert.ToString(stored, CultureInfo.InvariantCulture);

            if (t == typeof(byte[]))
                return stored as byte[];

            if (t == typeof(bool))
                return Convert.ToInt64(stored, CultureInfo.InvariantCulture) != 0;

            if (t.IsEnum)
                return Enum.ToObject(t, Convert.ToInt64(stored, CultureInfo.InvariantCulture));

            if (t == typeof(DateTime))
                return new DateTime(Convert.ToInt64(stored, CultureInfo.InvariantCulture));

            if (t == typeof(DateTimeOffset))
                return new DateTimeOffset(Convert.ToInt64(stored, CultureInfo.InvariantCulture), TimeSpan.Zero);

            if (t == typeof(TimeSpan))
                return new TimeSpan(Convert.ToInt64(stored, CultureInfo.InvariantCulture));

            if (t == typeof(decimal))
                return decimal.Parse(Convert.ToString(stored, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture);

            if (t == typeof(Guid))
                return Guid.Parse(Convert.ToString(stored, CultureInfo.InvariantCulture));

            return Convert.ChangeType(stored, t, CultureInfo.InvariantCulture);
        }

        private static bool IsColumn(PropertyInfo property)
        {
            if (property.GetIndexParameters().Length > 0 || property.GetMethod == null || !property.GetMethod.IsPublic ||
                property.SetMethod == null || !property.SetMethod.IsPublic)
                return false;

            if (property.IsDefined(typeof(IgnoreDataMemberAttribute), true) || property.IsDefined(typeof(NotMappedAttribute), true) ||
                property.IsDefined(typeof(NavigationPropertyAttribute), true) || property.IsDefined(typeof(global::SQLite.IgnoreAttribute), true))
                return false;

            return IsStorable(property.PropertyType);
        }

        private static bool IsStorable(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) ||
                   t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }

        private static bool IsInteger(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t == typeof(byte) || t == typeof(sbyte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int) ||
                   t == typeof(uint) || t == typeof(long) || t == typeof(ulong) || t == typeof(char);
        }
    }
}
