using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Intersoft.Crosslight.Parsing
{
    /// <summary>
    /// One member of a property path, with its optional indexer.
    /// </summary>
    public sealed class PropertyPathSegment
    {
        internal PropertyPathSegment(string name, string index)
        {
            Name = name;
            Index = index;
        }

        public string Name { get; private set; }

        public string Index { get; private set; }

        internal object GetValue(object obj)
        {
            object value = obj;
            if (!string.IsNullOrEmpty(Name))
            {
                object memberValue;
                if (!TryGetMember(obj, Name, out memberValue))
                    return null;

                value = memberValue;
            }

            if (Index != null && value != null)
                value = GetIndexed(value, Index);

            return value;
        }

        internal bool SetValue(object obj, object value)
        {
            if (Index == null)
                return TrySetMember(obj, Name, value);

            object container = string.IsNullOrEmpty(Name) ? obj : GetMember(obj, Name);
            if (container == null)
                return false;

            return SetIndexed(container, Index, value);
        }

        internal Type GetValueType(object obj)
        {
            if (Index != null)
            {
                object value = GetValue(obj);
                return value != null ? value.GetType() : null;
            }

            IPropertyAccessor accessor = obj as IPropertyAccessor;
            if (accessor != null && accessor.HasPropertyAccessor(Name))
                return accessor.GetType(Name);

            PropertyInfo property = PropertyPath.FindProperty(obj.GetType(), Name);
            if (property != null)
                return property.PropertyType;

            FieldInfo field = obj.GetType().GetField(Name, BindingFlags.Public | BindingFlags.Instance);
            return field != null ? field.FieldType : null;
        }

        private static object GetMember(object obj, string name)
        {
            object value;
            return TryGetMember(obj, name, out value) ? value : null;
        }

        private static bool TryGetMember(object obj, string name, out object value)
        {
            value = null;

            IPropertyAccessor accessor = obj as IPropertyAccessor;
            if (accessor != null && accessor.HasPropertyAccessor(name))
            {
                value = accessor.GetValue(name);
                return true;
            }

            PropertyInfo property = PropertyPath.FindProperty(obj.GetType(), name);
            if (property != null && property.CanRead)
            {
                value = property.GetValue(obj, null);
                return true;
            }

            FieldInfo field = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
            {
                value = field.GetValue(obj);
                return true;
            }

            IDictionary<string, object> dictionary = obj as IDictionary<string, object>;
            if (dictionary != null)
                return dictionary.TryGetValue(name, out value);

            return false;
        }

        private static bool TrySetMember(object obj, string name, object value)
        {
            IPropertyAccessor accessor = obj as IPropertyAccessor;
            if (accessor != null && accessor.HasPropertyAccessor(name))
            {
                accessor.SetValue(name, PropertyPath.ConvertTo(value, accessor.GetType(name)));
                return true;
            }

            PropertyInfo property = PropertyPath.FindProperty(obj.GetType(), name);
            if (property != null)
            {
                object converted = PropertyPath.ConvertTo(value, property.PropertyType);
                if (!property.CanWrite || !Fits(converted, property.PropertyType))
                    return false;

                property.SetValue(obj, converted, null);
                return true;
            }

            FieldInfo field = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            if (field != null && !field.IsInitOnly)
            {
                object converted = PropertyPath.ConvertTo(value, field.FieldType);
                if (!Fits(converted, field.FieldType))
                    return false;

                field.SetValue(obj, converted);
                return true;
            }

            IDictionary<string, object> dictionary = obj as IDictionary<string, object>;
            if (dictionary != null)
            {
                dictionary[name] = value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Tells whether <paramref name="value"/> can be stored in a member of <paramref name="type"/>
        /// (a value that could not be converted, such as text that is no number, cannot).
        /// </summary>
        private static bool Fits(object value, Type type)
        {
            if (value == null)
                return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;

            return type.IsInstanceOfType(value);
        }

        private static object GetIndexed(object container, string index)
        {
            int number;
            bool isNumber = int.TryParse(index, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);

            if (isNumber && container is Array)
            {
                Array array = (Array)container;
                return number >= 0 && number < array.Length ? array.GetValue(number) : null;
            }

            if (isNumber && container is IList)
            {
                IList list = (IList)container;
                return number >= 0 && number < list.Count ? list[number] : null;
            }

            if (container is IDictionary)
            {
                IDictionary dictionary = (IDictionary)container;
                object key = ConvertKey(container, index);
                return key != null && dictionary.Contains(key) ? dictionary[key] : null;
            }

            PropertyInfo indexer = FindIndexer(container.GetType());
            if (indexer != null)
            {
                object key = PropertyPath.ConvertTo(index, indexer.GetIndexParameters()[0].ParameterType, CultureInfo.InvariantCulture);
                try
                {
                    return indexer.GetValue(container, new[] { key });
                }
                catch (TargetInvocationException)
                {
                    return null;
                }
            }

            if (isNumber && container is IEnumerable)
            {
                int i = 0;
                foreach (object item in (IEnumerable)container)
                {
                    if (i++ == number)
                        return item;
                }
            }

            return null;
        }

        private static bool SetIndexed(object container, string index, object value)
        {
            int number;
            bool isNumber = int.TryParse(index, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);

            if (isNumber && container is IList)
            {
                IList list = (IList)container;
                if (number < 0 || number >= list.Count)
                    return false;

                list[number] = value;
                return true;
            }

            if (container is IDictionary)
            {
                ((IDictionary)container)[ConvertKey(container, index)] = value;
                return true;
            }

            PropertyInfo indexer = FindIndexer(container.GetType());
            if (indexer != null && indexer.CanWrite)
            {
                object key = PropertyPath.ConvertTo(index, indexer.GetIndexParameters()[0].ParameterType, CultureInfo.InvariantCulture);
                indexer.SetValue(container, PropertyPath.ConvertTo(value, indexer.PropertyType), new[] { key });
                return true;
            }

            return false;
        }

        private static object ConvertKey(object dictionary, string index)
        {
            foreach (Type face in dictionary.GetType().GetInterfaces())
            {
                if (face.IsGenericType && face.GetGenericTypeDefinition() == typeof(IDictionary<,>))
                    return PropertyPath.ConvertTo(index, face.GetGenericArguments()[0], CultureInfo.InvariantCulture);
            }

            return index;
        }

        private static PropertyInfo FindIndexer(Type type)
        {
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length == 1)
                    return property;
            }

            return null;
        }
    }
}
