using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Intersoft.Crosslight.Parsing
{
    /// <summary>
    /// A parsed property path such as <c>Item.Customer.Name</c> or <c>Items[2].Title</c>: a chain
    /// of members, each optionally followed by one indexer.
    /// </summary>
    public sealed class PropertyPath
    {
        private static readonly Dictionary<string, PropertyPath> cache = new Dictionary<string, PropertyPath>();

        private PropertyPath(string path, PropertyPathSegment[] segments)
        {
            Path = path;
            Segments = segments;
        }

        public string Path { get; private set; }

        public PropertyPathSegment[] Segments { get; private set; }

        /// <summary>
        /// Parses a path; an empty path has no segments and stands for the object itself.
        /// </summary>
        public static PropertyPath Parse(string path)
        {
            path = (path ?? string.Empty).Trim();

            lock (cache)
            {
                PropertyPath result;
                if (cache.TryGetValue(path, out result))
                    return result;

                var segments = new List<PropertyPathSegment>();
                if (path.Length > 0 && path != ".")
                {
                    foreach (string part in SplitMembers(path))
                    {
                        string name = part;
                        string index = null;
                        int open = part.IndexOf('[');
                        if (open >= 0)
                        {
                            int close = part.IndexOf(']', open);
                            if (close < 0)
                                throw new FormatException("Unclosed indexer in property path '" + path + "'.");

                            name = part.Substring(0, open).Trim();
                            index = part.Substring(open + 1, close - open - 1).Trim().Trim('"', '\'');
                        }

                        segments.Add(new PropertyPathSegment(name, index));
                    }
                }

                result = new PropertyPath(path, segments.ToArray());
                cache[path] = result;
                return result;
            }
        }

        private static IEnumerable<string> SplitMembers(string path)
        {
            int depth = 0, start = 0;
            for (int i = 0; i < path.Length; i++)
            {
                char c = path[i];
                if (c == '[') depth++;
                else if (c == ']') depth--;
                else if (c == '.' && depth == 0)
                {
                    yield return path.Substring(start, i - start).Trim();
                    start = i + 1;
                }
            }

            yield return path.Substring(start).Trim();
        }

        /// <summary>
        /// Reads the value the path leads to from <paramref name="source"/>; null when any step
        /// is null or missing.
        /// </summary>
        public object GetValue(object source)
        {
            object current = source;
            foreach (PropertyPathSegment segment in Segments)
            {
                if (current == null)
                    return null;

                current = segment.GetValue(current);
            }

            return current;
        }

        /// <summary>
        /// Writes <paramref name="value"/> at the end of the path; returns false when the path
        /// cannot be followed or the last member cannot be written.
        /// </summary>
        public bool SetValue(object source, object value)
        {
            if (source == null || Segments.Length == 0)
                return false;

            object current = source;
            for (int i = 0; i < Segments.Length - 1; i++)
            {
                current = Segments[i].GetValue(current);
                if (current == null)
                    return false;
            }

            return Segments[Segments.Length - 1].SetValue(current, value);
        }

        /// <summary>
        /// Gets the type of the value at the end of the path, as declared by its member; null when
        /// it cannot be told.
        /// </summary>
        public Type GetValueType(object source)
        {
            if (source == null || Segments.Length == 0)
                return source == null ? null : source.GetType();

            object current = source;
            for (int i = 0; i < Segments.Length - 1; i++)
            {
                current = Segments[i].GetValue(current);
                if (current == null)
                    return null;
            }

            return Segments[Segments.Length - 1].GetValueType(current);
        }

        /// <summary>
        /// Gets the CLR property that the last member of the path names; null when it is not a
        /// CLR property or cannot be reached.
        /// </summary>
        public PropertyInfo GetPropertyInfo(object source)
        {
            if (source == null || Segments.Length == 0)
                return null;

            object current = source;
            for (int i = 0; i < Segments.Length - 1; i++)
            {
                current = Segments[i].GetValue(current);
                if (current == null)
                    return null;
            }

            PropertyPathSegment last = Segments[Segments.Length - 1];
            return last.Index == null ? FindProperty(current.GetType(), last.Name) : null;
        }

        /// <summary>
        /// Finds a public instance property by name on the type, its base types, or (for
        /// explicitly implemented members) its interfaces.
        /// </summary>
        public static PropertyInfo FindProperty(Type type, string name)
        {
            if (type == null || string.IsNullOrEmpty(name))
                return null;

            PropertyInfo property = null;
            try
            {
                property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            }
            catch (AmbiguousMatchException)
            {
                // A property hidden with 'new' in a subclass: take the most derived one.
                for (Type t = type; t != null && property == null; t = t.BaseType)
                    property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            }

            if (property != null && property.GetIndexParameters().Length == 0)
                return property;

            foreach (Type face in type.GetInterfaces())
            {
                property = face.GetProperty(name);
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property;
            }

            return null;
        }

        /// <summary>
        /// Converts <paramref name="value"/> to <paramref name="type"/> where a plain conversion
        /// exists (numbers, strings, enums, nullables); otherwise returns it unchanged.
        /// </summary>
        public static object ConvertTo(object value, Type type, CultureInfo culture = null)
        {
            if (type == null || type == typeof(object))
                return value;

            Type underlying = Nullable.GetUnderlyingType(type);
            if (value == null || (value is string && ((string)value).Length == 0 && underlying != null))
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;

            if (type.IsInstanceOfType(value))
                return value;

            Type target = underlying ?? type;
            culture = culture ?? CultureInfo.CurrentCulture;
            try
            {
                if (target == typeof(string))
                    return System.Convert.ToString(value, culture);

                if (target.IsEnum)
                {
                    if (value is string)
                        return Enum.Parse(target, (string)value, true);

                    return Enum.ToObject(target, System.Convert.ChangeType(value, Enum.GetUnderlyingType(target), culture));
                }

                if (target == typeof(Guid) && value is string)
                    return Guid.Parse((string)value);

                if (target == typeof(TimeSpan) && value is string)
                    return TimeSpan.Parse((string)value, culture);

                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    return System.Convert.ChangeType(value, target, culture);
            }
            catch (FormatException)
            {
            }
            catch (InvalidCastException)
            {
            }
            catch (OverflowException)
            {
            }

            return value;
        }
    }
}
