using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  /// <summary>
  /// Provides control appearance attribute that can be applied to a class element to allow consumption by
  /// the layout system.
  /// </summary>
  public class SwitchAppearanceAttribute : EditorAppearanceAttribute
  {
    /// <summary>
    /// Label shown for the on state; null by default, so the switch keeps its own text unless one
    /// is set.
    /// </summary>
    public static AppearanceProperty OnTextProperty = AppearanceProperty.Register (
    "OnText",
    typeof (string),
    typeof (SwitchAppearanceAttribute),
    null);

    /// <summary>
    /// Label shown for the off state; also null by default.
    /// </summary>
    public static AppearanceProperty OffTextProperty = AppearanceProperty.Register (
    "OffText",
    typeof (string),
    typeof (SwitchAppearanceAttribute),
    null);

    public string OnText
    {
      get { return (string) GetValue (OnTextProperty); }
      set { SetValue (OnTextProperty, value); }
    }

    public string OffText
    {
      get { return (string) GetValue (OffTextProperty); }
      set { SetValue (OffTextProperty, value); }
    }
  }
}
