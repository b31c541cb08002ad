// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    public partial interface ICharSequence : IJavaObject, System.IDisposable, IEnumerable<char>
    {
        char CharAt (int index);

        int Length ();

        ICharSequence SubSequenceFormatted (int start, int end);

        string ToString ();
    }
}
