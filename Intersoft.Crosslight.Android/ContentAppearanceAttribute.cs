/*
 * Appearance attribute for a property or field, allowed once per member; the editor and header
 * appearance attributes derive from it.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  [System.AttributeUsage (System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false)]
  public class ContentAppearanceAttribute : AppearanceAttribute
  {
  }
}
