// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : global::Java.Lang.Object, ICharSequence
    {
        readonly string value;

        public String (string value)
        {
            this.value = value ?? throw new ArgumentNullException (nameof (value));
        }

        public char CharAt (int index) => value [index];

        public int Length () => value.Length;

        public ICharSequence SubSequenceFormatted (int start, int end) => new String (value.Substring (start, end - start));

        public override string ToString () => value;

        public override bool Equals (object obj) => obj is String s && s.value == value;

        public override int GetHashCode () => value.GetHashCode ();

        public IEnumerator<char> GetEnumerator () => value.GetEnumerator ();

        IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
    }
}
