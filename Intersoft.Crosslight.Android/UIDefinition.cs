/*
 * Resolves an appearance value for a UI element by walking up its parent chain. The first
 * definition whose appearance metadata holds a value for the property wins; if none does, the
 * property's registered default is returned. The typed helpers cast the resolved value for text
 * color, size, typeface and style.
 */
using Android.Graphics;
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public abstract class UIDefinition
  {
    private UIDefinition parent;

    public UIDefinition Parent
    {
      get { return this.parent; }
      set { this.parent = value; }
    }

    private AppearanceAttributeBase appearanceMetadata;

    public AppearanceAttributeBase AppearanceMetadata
    {
      get { return this.appearanceMetadata; }
      set { this.appearanceMetadata = value; }
    }

    /// <summary>
    /// Example: a child with no metadata under a parent whose metadata sets TextSize returns the
    /// parent's size; if neither sets it, the default is returned.
    /// </summary>
    public object GetActualValue (AppearanceProperty property)
    {
      AppearanceAttributeBase appearanceAttribute = AppearanceMetadata;
      if (appearanceAttribute != null)
      {
        if (AppearanceMetadata.HasValue (property))
          return AppearanceMetadata.GetValue (property);
      }

      if (Parent != null)
        return Parent.GetActualValue (property);

      return property.DefaultValue;
    }

    public string GetActualTextColor ()
    {
      return (string) GetActualValue (AppearanceAttribute.TextColorProperty);
    }

    public int GetActualTextSize ()
    {
      // Unboxing to int throws when the resolved value isn't a boxed int; the string and Typeface
      // casts accept null.
      return (int) GetActualValue (AppearanceAttribute.TextSizeProperty);
    }

    public Typeface GetActualTypeface ()
    {
      return (Typeface) GetActualValue (AppearanceAttribute.TypefaceProperty);
    }

    public TypefaceStyle GetActualTypefaceStyle ()
    {
      return (TypefaceStyle) GetActualValue (AppearanceAttribute.TypefaceStyleProperty);
    }
  }
}
