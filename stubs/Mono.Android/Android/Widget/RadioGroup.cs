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
    // Keeps one checked radio button among its children; raises CheckedChange with its id.
    public partial class RadioGroup : global::Android.Widget.LinearLayout
    {
        private bool protectFromCheckedChange;
        private IOnCheckedChangeListener onCheckedChangeListener;

        public RadioGroup(Context context) : base(context) { Orientation = Orientation.Vertical; }
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { Orientation = Orientation.Vertical; }
        protected RadioGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int CheckedRadioButtonId { get; private set; } = -1;
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener) { onCheckedChangeListener = listener; }

        public void Check(int id)
        {
            if (id != -1 && id == CheckedRadioButtonId) return;
            if (CheckedRadioButtonId != -1) SetCheckedStateForView(CheckedRadioButtonId, false);
            if (id != -1) SetCheckedStateForView(id, true);
            SetCheckedId(id);
        }
        public void ClearCheck() { Check(-1); }

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            var button = child as RadioButton;
            if (button != null && button.Checked)
            {
                protectFromCheckedChange = true;
                if (CheckedRadioButtonId != -1) SetCheckedStateForView(CheckedRadioButtonId, false);
                protectFromCheckedChange = false;
                SetCheckedId(button.Id);
            }
            base.AddView(child, index, @params);
        }

        internal void ChildChecked(RadioButton button, bool isChecked)
        {
            if (protectFromCheckedChange || !isChecked) return;
            protectFromCheckedChange = true;
            if (CheckedRadioButtonId != -1 && CheckedRadioButtonId != button.Id) SetCheckedStateForView(CheckedRadioButtonId, false);
            protectFromCheckedChange = false;
            SetCheckedId(button.Id);
        }
        private void SetCheckedId(int id)
        {
            CheckedRadioButtonId = id;
            if (onCheckedChangeListener != null) onCheckedChangeListener.OnCheckedChanged(this, id);
            var h = CheckedChange;
            if (h != null) h(this, new CheckedChangeEventArgs(this, id));
        }
        private void SetCheckedStateForView(int viewId, bool isChecked)
        {
            var v = FindViewById(viewId) as RadioButton;
            if (v == null) return;
            bool was = protectFromCheckedChange;
            protectFromCheckedChange = true;
            v.Checked = isChecked;
            protectFromCheckedChange = was;
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() { return new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); }
        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) { return p as LayoutParams ?? new LayoutParams(p); }
        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) { return new LayoutParams(Context, attrs); }
        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) { return p is LayoutParams; }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(RadioGroup group, int checkedId) { Group = group; CheckedId = checkedId; }
            public RadioGroup Group { get; private set; }
            public int CheckedId { get; private set; }
        }
        public partial interface IOnCheckedChangeListener : IJavaObject, IDisposable
        {
            void OnCheckedChanged(RadioGroup group, int checkedId);
        }
        public new partial class LayoutParams : global::Android.Widget.LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float initWeight) : base(width, height, initWeight) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs) { }
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}
