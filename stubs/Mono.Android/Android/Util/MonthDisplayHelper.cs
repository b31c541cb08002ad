// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The days of a month laid out in a 6x7 grid starting on a given weekday (1 = Sunday .. 7 = Saturday).
using System;

namespace Android.Util
{
    public partial class MonthDisplayHelper : global::Java.Lang.Object
    {
        readonly int weekStartDay;
        DateTime first;

        public MonthDisplayHelper(int year, int month, int weekStartDay)
        {
            this.weekStartDay = weekStartDay;
            first = new DateTime(year, month + 1, 1);
        }
        public MonthDisplayHelper(int year, int month) : this(year, month, 1) { }

        public virtual int Year => first.Year;
        public virtual int Month => first.Month - 1;
        public virtual int WeekStartDay => weekStartDay;
        public virtual int NumberOfDaysInMonth => DateTime.DaysInMonth(first.Year, first.Month);
        public virtual int FirstDayOfMonth => (int)first.DayOfWeek + 1;
        public virtual int Offset { get { int o = FirstDayOfMonth - weekStartDay; return o < 0 ? o + 7 : o; } }

        public virtual void NextMonth() => first = first.AddMonths(1);
        public virtual void PreviousMonth() => first = first.AddMonths(-1);

        public virtual int GetDayAt(int row, int column)
        {
            int n = row * 7 + column - Offset + 1;
            if (n < 1) return DateTime.DaysInMonth(first.AddMonths(-1).Year, first.AddMonths(-1).Month) + n;
            if (n > NumberOfDaysInMonth) return n - NumberOfDaysInMonth;
            return n;
        }

        public virtual int[] GetDigitsForRow(int row)
        {
            var r = new int[7];
            for (int c = 0; c < 7; c++) r[c] = GetDayAt(row, c);
            return r;
        }

        public virtual int GetRowOf(int day) => (day + Offset - 1) / 7;
        public virtual int GetColumnOf(int day) => (day + Offset - 1) % 7;

        public virtual bool IsWithinCurrentMonth(int row, int column)
        {
            int n = row * 7 + column - Offset + 1;
            return row >= 0 && column >= 0 && column < 7 && n >= 1 && n <= NumberOfDaysInMonth;
        }
    }
}
