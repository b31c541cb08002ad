/*
 * Adds an integer Alpha to editor appearance. It is stored through the base GetValue/SetValue
 * under a property registered for this type, with a default of 0.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class ImageAppearanceAttribute : EditorAppearanceAttribute
  {
    public static AppearanceProperty AlphaProperty = AppearanceProperty.Register (
      "Alpha",
      typeof (int),
      typeof (ImageAppearanceAttribute),
      0);

    public int Alpha
    {
      get { return (int) GetValue (AlphaProperty); }
      set { SetValue (AlphaProperty, value); }
    }
  }
}
