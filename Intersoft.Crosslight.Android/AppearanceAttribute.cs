using System;
using System.Collections.Generic;
using Android.Graphics;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents a base presentation class for Appearance variations which returns values from code.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public abstract class AppearanceAttributeBase : Attribute
    {
        /// <summary>
        /// Holds only values set explicitly; a property absent from this map falls back to its
        /// registered default in GetValue.
        /// </summary>
        private Dictionary<AppearanceProperty, object> values;
        /// <summary>
        /// Created on first access, so every public method can use it without a null check.
        /// </summary>
        private Dictionary<AppearanceProperty, object> Values
        {
            get
            {
                if (this.values == null)
                {
                    this.values = new Dictionary<AppearanceProperty, object>();
                }
                return this.values;
            }
        }

        /// <summary>
        /// Creates a new instance of the AppearanceBase type
        /// </summary>
        public AppearanceAttributeBase()
        {
        }

        /// <summary>
        /// Returns a boolean value indicating whether the specified property has defined a value.
        /// </summary>
        /// <param name="property">The property for which to return the value</param>
        /// <returns>Returns true if the specified property has defined a value. Otherwise false.</returns>
        public bool HasValue(AppearanceProperty property)
        {
            // True only for explicitly set values; a property still at its default returns false
            // even though GetValue yields a value.
            return Values.ContainsKey(property);
        }

        /// <summary>
        /// Returns the specified property's value. If the value is not specified, it will return the default value for
        /// the specified property.
        /// </summary>
        /// <param name="property">The property for which to return the value</param>
        /// <returns>Returns the value for the specified property</returns>
        public object GetValue(AppearanceProperty property)
        {
            // Checks the explicit map first, so a value set to null is returned as null rather
            // than replaced by the default.
            if (Values.ContainsKey(property))
            {
                return Values[property];
            }
            return property.DefaultValue;
        }

        /// <summary>
        /// Sets the value for the specified property.
        /// </summary>
        /// <param name="property">The property for which to set the value</param>
        /// <param name="value">The value to set for the specified property</param>
        public void SetValue(AppearanceProperty property, object value)
        {
            // Setting a value equal to the default still counts as explicit, so HasValue becomes
            // true.
            if (Values.ContainsKey(property))
            {
                Values[property] = value;
            }
            else
            {
                Values.Add(property, value);
            }
        }

        /// <summary>
        /// Resets the value associated with the specified property.
        /// </summary>
        /// <param name="property">The property for which to reset the value</param>
        public void ResetValue(AppearanceProperty property)
        {
            // Removing an absent key does nothing; afterwards GetValue returns the default again.
            Values.Remove(property);
        }
    }

    /// <summary>
    /// Represents a full imlementation of the AppearanceBase type.
    /// </summary>
    public class AppearanceAttribute : AppearanceAttributeBase
    {
        /// <summary>
        /// These fields stay null until the static constructor runs, which happens before any
        /// instance or static member of the type is used.
        /// </summary>
        public static AppearanceProperty MarginBottomProperty;
        public static AppearanceProperty MarginLeftProperty;
        public static AppearanceProperty MarginTopProperty;
        public static AppearanceProperty MarginRightProperty;

        public static AppearanceProperty PaddingBottomProperty;
        public static AppearanceProperty PaddingLeftProperty;
        public static AppearanceProperty PaddingTopProperty;
        public static AppearanceProperty PaddingRightProperty;

        public static AppearanceProperty BackgroundColorProperty;
        public static AppearanceProperty TextColorProperty;
        public static AppearanceProperty TextSizeProperty;
        public static AppearanceProperty TypefaceProperty;
        public static AppearanceProperty TypefaceStyleProperty;

        /// <summary>
        /// Gets or sets the MarginBottom value of the object.
        /// </summary>
        public int MarginBottom
        {
            get
            {
                // The cast relies on the registered int default of 0, so an unset margin reads as
                // 0 instead of failing on unboxing.
                return (int)GetValue(MarginBottomProperty);
            }
            set
            {
                SetValue(MarginBottomProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the MarginLeft value of the object.
        /// </summary>
        public int MarginLeft
        {
            get
            {
                return (int)GetValue(MarginLeftProperty);
            }
            set
            {
                SetValue(MarginLeftProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the MarginTop value of the object.
        /// </summary>
        public int MarginTop
        {
            get
            {
                return (int)GetValue(MarginTopProperty);
            }
            set
            {
                SetValue(MarginTopProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the MarginRight value of the object.
        /// </summary>
        public int MarginRight
        {
            get
            {
                return (int)GetValue(MarginRightProperty);
            }
            set
            {
                SetValue(MarginRightProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the PaddingBottom value of the object.
        /// </summary>
        public int PaddingBottom
        {
            get
            {
                return (int)GetValue(PaddingBottomProperty);
            }
            set
            {
                SetValue(PaddingBottomProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the PaddingLeft value of the object.
        /// </summary>
        public int PaddingLeft
        {
            get
            {
                return (int)GetValue(PaddingLeftProperty);
            }
            set
            {
                SetValue(PaddingLeftProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the PaddingTop value of the object.
        /// </summary>
        public int PaddingTop
        {
            get
            {
                return (int)GetValue(PaddingTopProperty);
            }
            set
            {
                SetValue(PaddingTopProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the PaddingRight value of the object.
        /// </summary>
        public int PaddingRight
        {
            get
            {
                return (int)GetValue(PaddingRightProperty);
            }
            set
            {
                SetValue(PaddingRightProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the BackgroundColor value of the object.
        /// </summary>
        public string BackgroundColor
        {
            get
            {
                // Unset colors return the registered default of null, so callers must handle null.
                return (string)GetValue(BackgroundColorProperty);
            }
            set
            {
                SetValue(BackgroundColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the TextColor value of the object.
        /// </summary>
        public string TextColor
        {
            get
            {
                return (string)GetValue(TextColorProperty);
            }
            set
            {
                SetValue(TextColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the TextSize value of the object.
        /// </summary>
        public int TextSize
        {
            get
            {
                return (int)GetValue(TextSizeProperty);
            }
            set
            {
                SetValue(TextSizeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the Typeface value of the object.
        /// </summary>
        public Typeface Typeface
        {
            get
            {
                // Unset reads return Typeface.Default from the registration.
                return (Typeface)GetValue(TypefaceProperty);
            }
            set
            {
                SetValue(TypefaceProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the TypefaceStyle value of the object.
        /// </summary>
        public TypefaceStyle TypefaceStyle
        {
            get
            {
                // Unset reads return TypefaceStyle.Normal from the registration.
                return (TypefaceStyle)GetValue(TypefaceStyleProperty);
            }
            set
            {
                SetValue(TypefaceStyleProperty, value);
            }
        }

        public AppearanceAttribute()
        {
        }

        /// <summary>
        /// Each default passed here must match the property getter's cast type; an int property
        /// registered with a null default would throw in its getter.
        /// </summary>
        static AppearanceAttribute()
        {
            MarginBottomProperty = AppearanceProperty.Register("MarginBottom", typeof(int), typeof(AppearanceAttribute), 0);
            MarginLeftProperty = AppearanceProperty.Register("MarginLeft", typeof(int), typeof(AppearanceAttribute), 0);
            MarginTopProperty = AppearanceProperty.Register("MarginTop", typeof(int), typeof(AppearanceAttribute), 0);
            MarginRightProperty = AppearanceProperty.Register("MarginRight", typeof(int), typeof(AppearanceAttribute), 0);

            PaddingBottomProperty = AppearanceProperty.Register("PaddingBottom", typeof(int), typeof(AppearanceAttribute), 0);
            PaddingLeftProperty = AppearanceProperty.Register("PaddingLeft", typeof(int), typeof(AppearanceAttribute), 0);
            PaddingTopProperty = AppearanceProperty.Register("PaddingTop", typeof(int), typeof(AppearanceAttribute), 0);
            PaddingRightProperty = AppearanceProperty.Register("PaddingRight", typeof(int), typeof(AppearanceAttribute), 0);

            BackgroundColorProperty = AppearanceProperty.Register("BackgroundColor", typeof(string), typeof(AppearanceAttribute), null);
            TextColorProperty = AppearanceProperty.Register("TextColor", typeof(string), typeof(AppearanceAttribute), null);
            TextSizeProperty = AppearanceProperty.Register("TextSize", typeof(int), typeof(AppearanceAttribute), 0);
            // Typeface.Default is read once here and shared by every instance that leaves Typeface
            // unset.
            TypefaceProperty = AppearanceProperty.Register("Typeface", typeof(Typeface), typeof(AppearanceAttribute), Typeface.Default);
            TypefaceStyleProperty = AppearanceProperty.Register("TypefaceStyle", typeof(TypefaceStyle), typeof(AppearanceAttribute), TypefaceStyle.Normal);
        }
    }
}
