/*
 * Adds text selectability and hint, link and highlight colors to editor appearance. Unlike the
 * other appearance attributes, it registers its properties in a static constructor, which runs
 * once before the type is first used. Each value is read and written through the base
 * GetValue/SetValue.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class TextAppearanceAttribute : EditorAppearanceAttribute
  {
    /// <summary>
    /// Public static fields, assigned once by the static constructor below.
    /// </summary>
    public static AppearanceProperty IsTextSelectableProperty;
    public static AppearanceProperty HintTextColorProperty;
    public static AppearanceProperty LinkTextColorProperty;
    public static AppearanceProperty HighlightColorProperty;
    
    static TextAppearanceAttribute()
    {
      IsTextSelectableProperty = AppearanceProperty.Register (
        "IsTextSelectable",
        typeof (string),
        typeof (TextAppearanceAttribute),
        false);

      // All three color properties follow the same pattern: string type and null default.
      HintTextColorProperty = AppearanceProperty.Register (
        "HintTextColor",
        typeof (string),
        typeof (TextAppearanceAttribute),
        null);

      LinkTextColorProperty = AppearanceProperty.Register (
        "LinkTextColor",
        typeof (string),
        typeof (TextAppearanceAttribute),
        null);

      HighlightColorProperty = AppearanceProperty.Register (
        "HighlightColor",
        typeof (string),
        typeof (TextAppearanceAttribute),
        null);
    }

    public bool IsTextSelectable
    {
      get { return (bool)GetValue (IsTextSelectableProperty); }
      set { SetValue (IsTextSelectableProperty, value); }
    }
    
    public string HintTextColor
    {
      get { return (string)GetValue (HintTextColorProperty); }
      set { SetValue (HintTextColorProperty, value); }
    }

    public string LinkTextColor
    {
      get { return (string)GetValue (LinkTextColorProperty); }
      set { SetValue (LinkTextColorProperty, value); }
    }
    
    public string HighlightColor
    {
      get { return (string)GetValue (HighlightColorProperty); }
      set { SetValue (HighlightColorProperty, value); }
    }
  }
}
