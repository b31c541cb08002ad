/*
 * Appearance attribute for a class, allowed once per class, with no members beyond its base.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  [System.AttributeUsage (System.AttributeTargets.Class, AllowMultiple = false)]
  public class FormAppearanceAttribute : AppearanceAttribute
  {
  }
}
