// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Number
    {
        readonly int value;

        public Integer (int value)
        {
            this.value = value;
        }

        public override int IntValue () => value;

        public override float FloatValue () => value;

        public static int ParseInt (string s) => int.Parse (s, System.Globalization.CultureInfo.InvariantCulture);

        public static Integer ValueOf (int i) => new Integer (i);

        public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals (object obj) => obj is Integer i && i.value == value;

        public override int GetHashCode () => value;
    }
}
