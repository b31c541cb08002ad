// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/StringBuffer", DoNotGenerateAcw = true)]
    public sealed partial class StringBuffer : global::Java.Lang.Object, ICharSequence
    {
        readonly System.Text.StringBuilder value = new System.Text.StringBuilder ();

        public StringBuffer ()
        {
        }

        public StringBuffer (string str)
        {
            value.Append (str);
        }

        public StringBuffer Append (string str)
        {
            lock (value)
                value.Append (str ?? "null");
            return this;
        }

        public char CharAt (int index) { lock (value) return value [index]; }

        public int Length () { lock (value) return value.Length; }

        public ICharSequence SubSequenceFormatted (int start, int end) { lock (value) return new String (value.ToString (start, end - start)); }

        public override string ToString () { lock (value) return value.ToString (); }

        public IEnumerator<char> GetEnumerator () => ToString ().GetEnumerator ();

        IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
    }
}
