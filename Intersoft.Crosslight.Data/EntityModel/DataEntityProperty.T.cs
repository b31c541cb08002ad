using System;
using System.Linq;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Represents an entity model property which is bounded
    /// to a certain data type.
    /// </summary>
    /// <typeparam name="TInstance">The type of the instance.</typeparam>
    /// <typeparam name="TValue">The type of the value.</typeparam>
    public partial class DataEntityProperty<TInstance, TValue> : DataEntityProperty
        where TInstance : class
    {
        /// <summary>
        /// Creates a new property instance based on the given information.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="isNullable">if set to <c>true</c> the property can be null.</param>
        /// <param name="isPartOfKey">Is this property belongs to the key.</param>
        /// <param name="isAutoIncrementing">Can this property auto generate its own value will store.</param>
        /// <param name="relatedNavigationPropertyName">Name of the associated navigation property.</param>
        /// <param name="relatedNavigationPropertyKey">The key of the associated navigation property.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="isNativeProperty">if set to <c>true</c> defines this entity property is an native one, not a wrapping one.</param>
        /// <param name="isComplexType">if set to <c>true</c> the property represents a Complex Type</param>
        /// <param name="isComputed">if set to <c>true</c> the property is computed</param>
        public DataEntityProperty(string propertyName, bool isNullable, bool isPartOfKey = false,
                                  bool isAutoIncrementing = false, string relatedNavigationPropertyName = "",
                                  string relatedNavigationPropertyKey = "", object defaultValue = null,
                                  bool isNativeProperty = true, bool isComplexType = false, bool isComputed = false)
            : base(typeof(TInstance), propertyName, typeof(TValue), isNullable)
        {
            // An explicit default wins. Passing null falls back to the type-based default, so null
            // itself can never be set as an explicit default through this constructor.
            if (defaultValue != null)
                DefaultValue = defaultValue;
            else
                InitializeDefaultValue();

            IsPartOfKey = isPartOfKey;
            // Storing "" here is fine, because the getter then reports Name as the key.
            RelatedNavigationPropertyKey = relatedNavigationPropertyKey;
            IsNativeProperty = isNativeProperty;
            IsComplexType = isComplexType;
            IsComputed = isComputed;
            RelatedNavigationPropertyName = relatedNavigationPropertyName;
            IsAutoIncrementing = isAutoIncrementing;
            // A property counts as a foreign key only when a related navigation property name is
            // given. The key argument alone does not make it one.
            IsForeignKeyProperty = !string.IsNullOrEmpty(relatedNavigationPropertyName);
        }

        /// <summary>
        /// The initialize default value.
        /// </summary>
        private void InitializeDefaultValue()
        {
            Type valueType = typeof(TValue);

            // Gives each supported primitive a boxed value of its exact type, for example (byte)0
            // rather than an int 0. This keeps DefaultValue's runtime type equal to TValue. Types
            // not listed here, including nullable value types, leave DefaultValue null.
            if (valueType == typeof(bool))
                DefaultValue = false;
            else if (valueType == typeof(byte))
                DefaultValue = (byte)0;
            else if (valueType == typeof(char))
                DefaultValue = '\0';
            else if (valueType == typeof(DateTime))
                DefaultValue = DateTime.MinValue;
            else if (valueType == typeof(decimal))
                DefaultValue = decimal.Zero;
            else if (valueType == typeof(double))
                DefaultValue = 0.0;
            else if (valueType == typeof(Guid))
                DefaultValue = Guid.Empty;
            else if (valueType == typeof(short))
                DefaultValue = (short)0;
            else if (valueType == typeof(int))
                DefaultValue = 0;
            else if (valueType == typeof(long))
                DefaultValue = 0L;
            else if (valueType == typeof(sbyte))
                DefaultValue = (sbyte)0;
            else if (valueType == typeof(float))
                DefaultValue = 0f;
            else if (valueType == typeof(string))
                DefaultValue = string.Empty;
            else if (valueType == typeof(TimeSpan))
                DefaultValue = TimeSpan.Zero;
            else if (valueType == typeof(ushort))
                DefaultValue = (ushort)0;
            else if (valueType == typeof(uint))
                DefaultValue = (uint)0;
            else if (valueType == typeof(ulong))
                DefaultValue = (ulong)0;

            else if (valueType.IsEnum)
            {
                // For enums, uses the first public static field, which is normally the first
                // declared member. That may differ from the enum's zero value, for example when
                // the first member is 1. An enum with no members leaves DefaultValue null.
                System.Reflection.FieldInfo field =
                    valueType.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)
                        .FirstOrDefault();
                if (field != null)
                    DefaultValue = field.GetValue(null);
            }
        }
    }
}
