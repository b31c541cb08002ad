using System;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Represents name value pair along with its type and data type.
    /// </summary>
    public class Property
    {
        /// <summary>
        /// Instantiates a Property.
        /// </summary>
        /// <param name="type">The type where this property is declared</param>
        /// <param name="name">The name of this property</param>
        /// <param name="dataType">The type of this property</param>
        /// <param name="propertyType">Information about this property</param>
        public Property(Type type, string name, Type dataType,
            PropertyTypes propertyType)
        {
            this.Type = type;
            this.Name = name;
            this.DataType = dataType;
            this.PropertyType = propertyType;
        }

        /// <summary>
        /// Instantiates a Property based on BindableProperty.
        /// </summary>
        /// <param name="type">The type where this property is declared</param>
        /// <param name="name">The name of this property</param>
        /// <param name="dataType">The type of this property</param>
        /// <param name="propertyType">Information about this property</param>
        /// <param name="bindableProperty">The BindableProperty associated to this property</param>
        public Property(Type type, string name, Type dataType, 
            PropertyTypes propertyType, BindableProperty bindableProperty)
        {
            this.Type = type;
            this.Name = name;
            this.DataType = dataType;
            this.PropertyType = propertyType;
            this.BindableProperty = bindableProperty;
        }

        /// <summary>
        /// Instantiates a Property with default values.
        /// </summary>
        /// <param name="type">The type where this property is declared</param>
        /// <param name="name">The name of this property</param>
        /// <param name="dataType">The type of this property</param>
        /// <param name="defaultValue">The default value of this property</param>
        /// <param name="reference">The reference for this property</param>
        /// <param name="propertyType">Information about this property</param>
        /// <param name="isStateProperty">Whether this property is a state property</param>
        /// <param name="stateProperty">The list of states for this property</param>
        public Property(Type type, string name, Type dataType, object defaultValue,
            int reference, PropertyTypes propertyType = PropertyTypes.Default, bool isStateProperty = false, int[] stateProperty = null, bool useDefaultValueWhenIncompatible = true)
        {
            this.UseDefaultValueWhenIncompatible = useDefaultValueWhenIncompatible;
            this.Type = type;
            this.Name = name;
            this.DataType = dataType;
            this.DefaultValue = defaultValue;
            this.Reference = reference;
            this.PropertyType = propertyType;
            this.IsStateProperty = isStateProperty;
            this.StateProperty = stateProperty;
        }

        /// <summary>
        /// Instantiates a Property with default values.
        /// </summary>
        /// <param name="type">The type where this property is declared</param>
        /// <param name="name">The name of this property</param>
        /// <param name="dataType">The type of this property</param>
        /// <param name="defaultValue">The default value of this property</param>
        /// <param name="reference">The reference for this property</param>
        /// <param name="propertyType">Information about this property</param>
        /// <param name="bindableProperty">The BindableProperty for this property</param>
        /// <param name="isStateProperty">Whether this property is a state property</param>
        /// <param name="stateProperty">The list of states for this property</param>
        public Property(Type type, string name, Type dataType, object defaultValue,
            int reference, PropertyTypes propertyType, BindableProperty bindableProperty, bool isStateProperty = false, int[] stateProperty = null)
        {
            this.Type = type;
            this.Name = name;
            this.DataType = dataType;
            this.DefaultValue = defaultValue;
            this.Reference = reference;
            this.PropertyType = propertyType;
            this.BindableProperty = bindableProperty;
            this.IsStateProperty = isStateProperty;
            this.StateProperty = stateProperty;
        }

        /// <summary>
        /// Gets the BindableProperty associated to this instance.
        /// </summary>
        public BindableProperty BindableProperty { get; private set; }

        /// <summary>
        /// Gets the type of the property.
        /// </summary>
        public Type DataType { get; private set; }

        /// <summary>
        /// Gets the default value of this instance.
        /// </summary>
        public object DefaultValue { get; private set; }

        /// <summary>
        /// Gets whether this instance has states.
        /// </summary>
        public bool IsStateProperty { get; private set; }

        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets information about this property.
        /// </summary>
        public PropertyTypes PropertyType { get; private set; }

        /// <summary>
        /// Gets the reference for the property.
        /// </summary>
        public int Reference { get; private set; }

        /// <summary>
        /// Gets the array of states for IsStateProperty.
        /// </summary>
        public int[] StateProperty { get; set; }

        /// <summary>
        /// Gets the declaring type of the property.
        /// </summary>
        public Type Type { get; private set; }

        public bool UseDefaultValueWhenIncompatible { get; private set; }
    }
}
