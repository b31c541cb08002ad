// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Runtime;

namespace Android.Widget
{
    // Filtering runs at once on the calling thread, then publishes its results.
    public abstract partial class Filter : global::Java.Lang.Object
    {
        protected Filter() { }
        protected Filter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected abstract FilterResults PerformFiltering(global::Java.Lang.ICharSequence constraint);
        protected abstract void PublishResults(global::Java.Lang.ICharSequence constraint, FilterResults results);
        public virtual global::Java.Lang.ICharSequence ConvertResultToStringFormatted(global::Java.Lang.Object resultValue)
        {
            return resultValue == null ? new global::Java.Lang.String("") : new global::Java.Lang.String(resultValue.ToString());
        }
        public string ConvertResultToString(global::Java.Lang.Object resultValue) { var c = ConvertResultToStringFormatted(resultValue); return c == null ? null : c.ToString(); }
        public void InvokeFilter(global::Java.Lang.ICharSequence constraint)
        {
            var results = PerformFiltering(constraint);
            PublishResults(constraint, results);
        }
        public void InvokeFilter(string constraint) { InvokeFilter(constraint == null ? null : new global::Java.Lang.String(constraint)); }

        public partial class FilterResults : global::Java.Lang.Object
        {
            public FilterResults() { }
            public int Count { get; set; }
            public global::Java.Lang.Object Values { get; set; }
        }
    }
}
