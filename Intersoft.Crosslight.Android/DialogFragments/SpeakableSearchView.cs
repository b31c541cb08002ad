using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Intersoft.Crosslight.Android.DialogFragments
{
    /// <summary>
    /// The search view that a searchable list's menu shows as its search action view; a search
    /// configuration with voice search lets the user speak the query.
    /// </summary>
    public class SpeakableSearchView : SearchView
    {
        public SpeakableSearchView(Context context)
            : base(context)
        {
        }

        public SpeakableSearchView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected SpeakableSearchView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
