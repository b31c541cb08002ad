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
    // Checked state with CheckedChange; a tap (PerformClick) toggles it.
    public abstract partial class CompoundButton : global::Android.Widget.Button, ICheckable
    {
        private bool isChecked;
        private IOnCheckedChangeListener onCheckedChangeListener;

        protected CompoundButton() { }
        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                RefreshDrawableState();
                if (onCheckedChangeListener != null) onCheckedChangeListener.OnCheckedChanged(this, value);
                var h = CheckedChange;
                if (h != null) h(this, new CheckedChangeEventArgs(this, value));
                var group = Parent as RadioGroup;
                if (group != null && this is RadioButton) group.ChildChecked((RadioButton)this, value);
            }
        }
        public virtual void Toggle() { Checked = !Checked; }
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick() || true;
        }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener) { onCheckedChangeListener = listener; }

        public Drawable ButtonDrawable { get; private set; }
        public virtual void SetButtonDrawable(Drawable d) { ButtonDrawable = d; }
        public virtual void SetButtonDrawable(int resid) { ButtonDrawable = null; }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(CompoundButton buttonView, bool isChecked) { ButtonView = buttonView; IsChecked = isChecked; }
            public CompoundButton ButtonView { get; private set; }
            public bool IsChecked { get; private set; }
        }
        public partial interface IOnCheckedChangeListener : IJavaObject, IDisposable
        {
            void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
        }
    }
}
