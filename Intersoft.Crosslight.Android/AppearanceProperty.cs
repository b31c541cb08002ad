/*
 * Keeps one registry, for the whole process, of appearance properties grouped by the type that
 * declares them. Each property holds a name, a value type, an owner type and a default value. The
 * constructor is private, so Register is the only way to create a property, and every property it
 * creates is added to its owner type's list.
 */
using System;
using System.Collections.Generic;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
  public sealed class AppearanceProperty
  {
    /// <summary>
    /// Static and keyed by owner type. Registering the same name twice for one owner adds a second
    /// entry and leaves the first one in place.
    /// </summary>
    private static Dictionary<Type, List<AppearanceProperty>> properties = new Dictionary<Type, List<AppearanceProperty>>();
    
    private AppearanceProperty (string propertyName, Type propertyType, Type ownerType, object defaultValue)
    {
      PropertyName = propertyName;
      PropertyType = propertyType;
      OwnerType = ownerType;
      DefaultValue = defaultValue;
    }

    public static AppearanceProperty Register (string propertyName, Type propertyType, Type ownerType, object defaultValue)
    {
      List<AppearanceProperty> typeProperties;
      // The first registration for an owner type creates that type's list, and later registrations
      // append to it.
      if (!properties.ContainsKey (ownerType))
      {
        typeProperties = new List<AppearanceProperty> ();
        properties.Add (ownerType, typeProperties);
      }
      else
        typeProperties = properties[ownerType];

      AppearanceProperty property = new AppearanceProperty (propertyName, propertyType, ownerType, defaultValue);
      typeProperties.Add (property);

      return property;
    }

    public string PropertyName { get; set; }

    public Type PropertyType { get; set; }

    public Type OwnerType { get; set; }

    public object DefaultValue { get; set; }
  }
}
