// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Number
    {
        readonly long value;

        public Long (long value)
        {
            this.value = value;
        }

        public override int IntValue () => (int) value;

        public override float FloatValue () => value;

        public static Long ValueOf (string s) => new Long (long.Parse (s, System.Globalization.CultureInfo.InvariantCulture));

        public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals (object obj) => obj is Long l && l.value == value;

        public override int GetHashCode () => value.GetHashCode ();
    }
}
