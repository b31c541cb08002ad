// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register ("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed partial class UUID : global::Java.Lang.Object
    {
        readonly Guid value;

        UUID (Guid value)
        {
            this.value = value;
        }

        public static UUID FromString (string name)
        {
            if (!Guid.TryParseExact (name, "D", out var g))
                throw new ArgumentException ("Invalid UUID string: " + name);
            return new UUID (g);
        }

        public override string ToString () => value.ToString ("D");

        public override bool Equals (object obj) => obj is UUID u && u.value == value;

        public override int GetHashCode () => value.GetHashCode ();
    }
}
