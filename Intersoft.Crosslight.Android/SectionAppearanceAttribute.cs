/*
 * Appearance attribute for a property or field, one per member, that adds nothing to its base.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  [System.AttributeUsage (System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false)]
  public class SectionAppearanceAttribute : AppearanceAttribute
  {
  }
}
