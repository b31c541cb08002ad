// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract partial class AbsSpinner : global::Android.Widget.AdapterView
    {
        public AbsSpinner(Context context) : base(context) { }
        public AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AbsSpinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public AbsSpinner(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected AbsSpinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual ISpinnerAdapter Adapter
        {
            get { return RawAdapter as ISpinnerAdapter; }
            set
            {
                SetRawAdapter(value);
                // The first item is selected when the spinner gets items, as on the device.
                if (value != null && value.Count > 0) SetSelection(0); else ResetSelection(InvalidPosition);
            }
        }
        internal override void RefreshItems()
        {
            base.RefreshItems();
            if (SelectedItemPosition >= Count) SetSelection(Count > 0 ? Count - 1 : InvalidPosition);
            else if (SelectedItemPosition < 0 && Count > 0 && RawAdapter != null) SetSelection(0);
        }
        internal override View GetItemView(IAdapter a, int position)
        {
            var s = a as ISpinnerAdapter;
            return s != null ? s.GetDropDownView(position, null, this) : a.GetView(position, null, this);
        }
        public void SetSelection(int position, bool animate) { SetSelection(position); }
    }
}
