/*
 * How a date picker is shown: spinner, calendar, or both together.
 */
namespace Intersoft.Crosslight.Android
{
    public enum DatePickerMode
    {
        Spinner,
        Calendar,
        SpinnerAndCalendar
    }
}
