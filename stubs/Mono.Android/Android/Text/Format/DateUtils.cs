// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Text.Format
{
    public partial class DateUtils : global::Java.Lang.Object
    {
        public const long SecondInMillis = 1000;
        public const long MinuteInMillis = 60000;
        public const long HourInMillis = 3600000;
        public const long DayInMillis = 86400000;
    }
}
