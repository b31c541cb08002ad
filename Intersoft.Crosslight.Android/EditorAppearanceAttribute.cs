/*
 * Base class of the date, time, image, switch and text editor appearance attributes.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class EditorAppearanceAttribute : ContentAppearanceAttribute
  {
  }
}
