// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Number, IComparable
    {
        readonly long value;

        public Long (long value)
        {
            this.value = value;
        }

        public override int IntValue () => (int) value;

        public override long LongValue () => value;

        public static long ParseLong (string s) => long.Parse (s, System.Globalization.CultureInfo.InvariantCulture);

        public static Long ValueOf (long l) => new Long (l);

        public static Long ValueOf (string s) => new Long (ParseLong (s));

        public int CompareTo (Java.Lang.Object another) => value.CompareTo (((Long) another).value);

        public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals (object obj) => obj is Long l && l.value == value;

        public override int GetHashCode () => value.GetHashCode ();
    }
}
