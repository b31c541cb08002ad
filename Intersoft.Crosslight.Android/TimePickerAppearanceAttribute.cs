/*
 * Adds a 24-hour display flag to editor appearance. It is stored through the base
 * GetValue/SetValue under a property registered for this type, with false as the default.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class TimePickerAppearanceAttribute : EditorAppearanceAttribute
  {
    public static AppearanceProperty Is24HourViewProperty = AppearanceProperty.Register (
      "Is24HourView",
      typeof (bool),
      typeof (TimePickerAppearanceAttribute),
      false);
    
    public bool Is24HourView
    {
      get { return (bool) GetValue (Is24HourViewProperty); }
      set { SetValue (Is24HourViewProperty, value); }
    }
  }
}
