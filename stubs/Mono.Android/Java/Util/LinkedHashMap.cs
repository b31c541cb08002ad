// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A java.util.LinkedHashMap: entries in insertion order, on the managed side.
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
    [Register ("java/util/LinkedHashMap", DoNotGenerateAcw = true)]
    public partial class LinkedHashMap : global::Java.Lang.Object
    {
        readonly List<DictionaryEntry> entries = new List<DictionaryEntry> ();

        public bool IsEmpty => entries.Count == 0;

        public ICollection EntrySet () => entries.ToArray ();
    }
}
