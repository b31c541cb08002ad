// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Month and weekday names of the host's current culture, in Java's layout.
using System.Globalization;
using Android.Runtime;

namespace Java.Text
{
    [Register ("java/text/DateFormatSymbols", DoNotGenerateAcw = true)]
    public partial class DateFormatSymbols : global::Java.Lang.Object
    {
        readonly DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;

        // January at 0 ... December at 11, then one empty entry (13 in all).
        public string[] GetMonths () => (string[]) format.MonthNames.Clone ();

        // Index 0 empty, then Sunday at 1 ... Saturday at 7.
        public string[] GetWeekdays ()
        {
            var days = new string [8];
            days [0] = "";
            for (int i = 0; i < 7; i++)
                days [i + 1] = format.DayNames [i];
            return days;
        }
    }
}
