// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : global::Java.Lang.Object
    {
        readonly bool value;

        public Boolean (bool value)
        {
            this.value = value;
        }

        public bool BooleanValue () => value;

        public override string ToString () => value ? "true" : "false";

        public override bool Equals (object obj) => obj is Boolean b && b.value == value;

        public override int GetHashCode () => value.GetHashCode ();
    }
}
