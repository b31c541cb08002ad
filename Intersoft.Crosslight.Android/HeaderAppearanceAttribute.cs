/*
 * Content appearance attribute that adds no members of its own.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class HeaderAppearanceAttribute : ContentAppearanceAttribute
  {
  }
}
