using System;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Identifies a property of a view (or of any object) that can be the target of a binding.
    /// Instances are compared by reference: each registered property is one identity.
    /// </summary>
    public sealed class BindableProperty
    {
        private BindableProperty(string name, Type propertyType, object defaultValue)
        {
            Name = name;
            PropertyType = propertyType;
            DefaultValue = defaultValue;
        }

        /// <summary>
        /// Gets the name of the property; a view property of the same name is read and written
        /// when no binding adapter handles the property itself.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the type of the property's values.
        /// </summary>
        public Type PropertyType { get; private set; }

        /// <summary>
        /// Gets the value the property has when nothing was set.
        /// </summary>
        public object DefaultValue { get; private set; }

        /// <summary>
        /// Registers a new bindable property.
        /// </summary>
        public static BindableProperty Register(string name, Type propertyType, object defaultValue = null)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            return new BindableProperty(name, propertyType ?? typeof(object), defaultValue);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
