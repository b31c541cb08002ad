using System;
using System.Globalization;
using System.Reflection;
using Intersoft.Crosslight.Parsing;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Reads and writes values of any object: bindable properties (through the binding adapter
    /// registered for the object's type, or kept for the object when no adapter handles them),
    /// named properties, and property paths.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Gets the value of a bindable property of <paramref name="obj"/>.
        /// </summary>
        public static object GetPropertyValue(this object obj, BindableProperty property)
        {
            if (obj == null || property == null)
                return null;

            IBindingAdapter adapter = BindingManager.GetBindingAdapter(obj.GetType(), property);
            if (adapter != null)
                return adapter.GetValue(obj, property);

            return GetDefaultPropertyValue(obj, property, out bool found);
        }

        public static T GetPropertyValue<T>(this object obj, BindableProperty property)
        {
            return CastValue<T>(GetPropertyValue(obj, property));
        }

        /// <summary>
        /// Sets the value of a bindable property of <paramref name="obj"/>.
        /// </summary>
        public static void SetPropertyValue(this object obj, BindableProperty property, object value)
        {
            if (obj == null || property == null)
                return;

            IBindingAdapter adapter = BindingManager.GetBindingAdapter(obj.GetType(), property);
            if (adapter != null)
                adapter.SetValue(obj, property, value);
            else
                SetDefaultPropertyValue(obj, property, value);

            // the view's new value goes back to the sources of its two-way bindings
            BindingManager.UpdateSource(obj, property, value);
        }

        /// <summary>
        /// Gets the value of the named property of <paramref name="obj"/>: its CLR property when it
        /// has one, otherwise the value kept for it under that name.
        /// </summary>
        public static object GetPropertyValue(this object obj, string propertyName)
        {
            if (obj == null || string.IsNullOrEmpty(propertyName))
                return null;

            PropertyInfo info = PropertyPath.FindProperty(obj.GetType(), propertyName);
            if (info != null && info.CanRead)
                return info.GetValue(obj, null);

            return ManagedPropertyBag.GetValueCore(obj, NameKey(propertyName));
        }

        /// <summary>
        /// Sets the named property of <paramref name="obj"/>: its CLR property when it has a
        /// writable one, otherwise a value kept for it under that name.
        /// </summary>
        public static void SetPropertyValue(this object obj, string propertyName, object value)
        {
            if (obj == null || string.IsNullOrEmpty(propertyName))
                return;

            PropertyInfo info = PropertyPath.FindProperty(obj.GetType(), propertyName);
            if (info != null && info.CanWrite)
            {
                // A value that does not fit the property (and cannot be converted to it) is ignored.
                PropertyPath.Parse(propertyName).SetValue(obj, value);
            }
            else
                ManagedPropertyBag.SetValueCore(obj, NameKey(propertyName), value);
        }

        /// <summary>
        /// Gets the value at the end of a property path (e.g. "Item.Customer.Name") of <paramref name="obj"/>.
        /// </summary>
        public static object GetPropertyPathValue(this object obj, string path)
        {
            if (obj == null)
                return null;

            return PropertyPath.Parse(path).GetValue(obj);
        }

        public static T GetPropertyPathValue<T>(this object obj, string path)
        {
            return CastValue<T>(GetPropertyPathValue(obj, path));
        }

        /// <summary>
        /// Gets the value at the path of <paramref name="binding"/> in <paramref name="obj"/>,
        /// converted through the binding's converter.
        /// </summary>
        public static object GetPropertyPathValue(this object obj, BindingDescription binding)
        {
            return GetPropertyPathValue(obj, binding, typeof(object));
        }

        public static T GetPropertyPathValue<T>(this object obj, BindingDescription binding)
        {
            return CastValue<T>(GetPropertyPathValue(obj, binding, typeof(T)));
        }

        private static object GetPropertyPathValue(object obj, BindingDescription binding, Type targetType)
        {
            if (obj == null || binding == null)
                return null;

            object value = PropertyPath.Parse(binding.Path).GetValue(obj);
            if (binding.Converter != null)
                value = binding.Converter.Convert(value, targetType, binding.ConverterParameter, binding.ConverterCulture ?? CultureInfo.CurrentCulture);

            return value;
        }

        /// <summary>
        /// Runs <paramref name="action"/> on <paramref name="obj"/> when it is not null.
        /// </summary>
        public static void SafeRun<T>(this T obj, Action<T> action) where T : class
        {
            if (obj != null)
                action(obj);
        }

        /// <summary>
        /// Sets the value at the end of a property path of <paramref name="obj"/>, converted to
        /// the type of the member that receives it.
        /// </summary>
        public static void SetPropertyPathValue<T>(this object obj, string path, T value)
        {
            if (obj == null)
                return;

            PropertyPath.Parse(path).SetValue(obj, value);
        }

        /// <summary>
        /// Sets the value at the path of <paramref name="binding"/> in <paramref name="obj"/>,
        /// converted back through the binding's converter.
        /// </summary>
        public static void SetPropertyPathValue<T>(this object obj, BindingDescription binding, T value)
        {
            if (obj == null || binding == null)
                return;

            PropertyPath path = PropertyPath.Parse(binding.Path);
            object converted = value;
            if (binding.Converter != null)
                converted = binding.Converter.ConvertBack(value, path.GetValueType(obj) ?? typeof(object), binding.ConverterParameter, binding.ConverterCulture ?? CultureInfo.CurrentCulture);

            path.SetValue(obj, converted);
        }

        /// <summary>
        /// Gets the CLR property that a property path of <paramref name="obj"/> ends in; null when
        /// the path does not end in a CLR property.
        /// </summary>
        public static PropertyInfo GetProperty(this object obj, string path)
        {
            if (obj == null)
                return null;

            return PropertyPath.Parse(path).GetPropertyInfo(obj);
        }

        /// <summary>
        /// Finds the view named <paramref name="name"/> inside <paramref name="view"/> (a view, or
        /// a screen holding views) through the platform's view service; null when there is none.
        /// </summary>
        public static object FindName(this object view, string name)
        {
            if (view == null || string.IsNullOrEmpty(name))
                return null;

            IViewService viewService = ServiceProvider.GetService<IViewService>();
            return viewService != null ? viewService.FindName(view, name) : null;
        }

        public static T FindName<T>(this object view, string name) where T : class
        {
            return FindName(view, name) as T;
        }

        /// <summary>
        /// Gets the binding that targets <paramref name="property"/> of <paramref name="target"/>;
        /// null when there is none.
        /// </summary>
        public static BindingContext GetBindingContext(this object target, BindableProperty property)
        {
            return BindingManager.GetTargetBinding(target, property);
        }

        /// <summary>
        /// Creates the binding of <paramref name="property"/> of <paramref name="target"/> and
        /// makes it the target's binding for that property. The binding becomes live when it is
        /// registered with <see cref="BindingManager.Register(object, BindingContext)"/>.
        /// </summary>
        public static BindingContext SetBinding(this object target, BindableProperty property, BindingDescription binding)
        {
            BindingContext context = new BindingContext(target, property, binding);
            BindingManager.SetTargetBinding(target, property, context);
            return context;
        }

        /// <summary>
        /// Reads a bindable property the plain way: the object's readable CLR property of the
        /// same name, else the value kept for the object, else the property's default value
        /// (<paramref name="found"/> false).
        /// </summary>
        internal static object GetDefaultPropertyValue(object obj, BindableProperty property, out bool found)
        {
            found = false;
            if (obj == null || property == null)
                return null;

            object value;
            if (ManagedPropertyBag.TryGetValueCore(obj, property, out value))
            {
                found = true;
                return value;
            }

            PropertyInfo info = PropertyPath.FindProperty(obj.GetType(), property.Name);
            if (info != null && info.CanRead)
            {
                found = true;
                return info.GetValue(obj, null);
            }

            return property.DefaultValue;
        }

        /// <summary>
        /// Writes a bindable property the plain way: the object's writable CLR property of the
        /// same name when the value fits it, else a value kept for the object.
        /// </summary>
        internal static void SetDefaultPropertyValue(object obj, BindableProperty property, object value)
        {
            if (obj == null || property == null)
                return;

            PropertyInfo info = PropertyPath.FindProperty(obj.GetType(), property.Name);
            if (info != null && info.CanWrite)
            {
                object converted = PropertyPath.ConvertTo(value, info.PropertyType);
                if (converted == null ? !info.PropertyType.IsValueType || Nullable.GetUnderlyingType(info.PropertyType) != null : info.PropertyType.IsInstanceOfType(converted))
                {
                    info.SetValue(obj, converted, null);
                    ManagedPropertyBag.ClearValueCore(obj, property);
                    return;
                }
            }

            ManagedPropertyBag.SetValueCore(obj, property, value);
        }

        internal static void ClearStoredValue(object obj, BindableProperty property)
        {
            ManagedPropertyBag.ClearValueCore(obj, property);
        }

        private static object NameKey(string propertyName)
        {
            return Tuple.Create("Property", propertyName);
        }

        private static T CastValue<T>(object value)
        {
            if (value is T)
                return (T)value;

            if (value == null)
                return default(T);

            object converted = PropertyPath.ConvertTo(value, typeof(T));
            return converted is T ? (T)converted : default(T);
        }
    }
}
