/*
 * Adds a date picker mode to editor appearance. The value is stored through the base
 * GetValue/SetValue under a property registered for this type, with Spinner as the default.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class DatePickerAppearanceAttribute : EditorAppearanceAttribute
  {
    public static AppearanceProperty DatePickerModeProperty = AppearanceProperty.Register (
      "DatePickerMode",
      typeof (DatePickerMode),
      typeof (DatePickerAppearanceAttribute),
      DatePickerMode.Spinner);

    public DatePickerMode DatePickerMode
    {
      get { return (DatePickerMode)GetValue (DatePickerModeProperty); }
      set { SetValue (DatePickerModeProperty, value); }
    }
  }
}
