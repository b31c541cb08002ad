/*
 * Adds a date picker mode and a 24-hour flag to editor appearance. Both are stored through the
 * base GetValue/SetValue under properties registered for this type, with Spinner and false as
 * defaults.
 */
using Android.Widget;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android
{
  public class DateTimePickerAppearanceAttribute : EditorAppearanceAttribute
  {
    /// <summary>
    /// Registered apart from DatePickerAppearanceAttribute's property of the same name, because the
    /// registry groups entries by owner type.
    /// </summary>
    public static AppearanceProperty DatePickerModeProperty = AppearanceProperty.Register (
      "DatePickerMode",
      typeof (DatePickerMode),
      typeof (DateTimePickerAppearanceAttribute),
      DatePickerMode.Spinner);

    public static AppearanceProperty Is24HourViewProperty = AppearanceProperty.Register (
      "Is24HourView",
      typeof (bool),
      typeof (DateTimePickerAppearanceAttribute),
      false);
    
    public DatePickerMode DatePickerMode
    {
      get { return (DatePickerMode) GetValue (DatePickerModeProperty); }
      set { SetValue (DatePickerModeProperty, value); }
    }

    public bool Is24HourView
    {
      get { return (bool) GetValue (Is24HourViewProperty); }
      set { SetValue (Is24HourViewProperty, value); }
    }
  }
}
