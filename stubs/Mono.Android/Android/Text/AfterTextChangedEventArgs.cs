// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.Text
{
    public partial class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(global::Java.Lang.ICharSequence editable) { Editable = editable; }
        public global::Java.Lang.ICharSequence Editable { get; private set; }
    }
}
