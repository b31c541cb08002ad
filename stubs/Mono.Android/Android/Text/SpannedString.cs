// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections;
using System.Collections.Generic;

namespace Android.Text
{
    // Text without spans (no styling is kept).
    public partial class SpannedString : global::Java.Lang.Object, ISpanned
    {
        private readonly string value;
        public SpannedString(string source) { value = source ?? ""; }
        public SpannedString(global::Java.Lang.ICharSequence source) { value = source == null ? "" : source.ToString(); }
        public char CharAt(int index) { return value[index]; }
        public int Length() { return value.Length; }
        public global::Java.Lang.ICharSequence SubSequenceFormatted(int start, int end) { return new SpannedString(value.Substring(start, end - start)); }
        public override string ToString() { return value; }
        public IEnumerator<char> GetEnumerator() { return value.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return value.GetEnumerator(); }
    }
}
