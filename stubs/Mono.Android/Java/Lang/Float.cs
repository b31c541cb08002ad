// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed partial class Float : Number
    {
        readonly float value;

        public Float (float value)
        {
            this.value = value;
        }

        public override int IntValue () => (int) value;

        public override float FloatValue () => value;

        public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals (object obj) => obj is Float f && f.value.Equals (value);

        public override int GetHashCode () => value.GetHashCode ();
    }
}
