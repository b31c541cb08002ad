/*
 * An image button that holds a checked flag, flips it on each click and exposes it to drawable
 * selectors as the checked state. Changes are announced first through the CheckedChange event and
 * then through one optional listener, with a guard so that nested changes made during that
 * announcement are not announced again. The flag can come from a layout attribute and is saved and
 * restored in a Bundle that wraps the base view's own state.
 */
using System;

using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
    public class ToggleImageButton : ImageButton, ICheckable
    {
        #region Static Fields

        /// <summary>
        /// Merged into the drawable state while checked, so selectors keyed on the checked state
        /// pick the matching drawable.
        /// </summary>
        private static readonly int[] CHECKED_STATE_SET = { global::Android.Resource.Attribute.StateChecked };

        #endregion

        #region Nested type: CheckedChangeEventArgs

        public class CheckedChangeEventArgs : EventArgs
        {
            #region Constructors

            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            #endregion

            #region Instance Properties

            public bool IsChecked { get; private set; }

            #endregion
        }

        #endregion

        #region Nested type: IOnCheckedChangeListener

        public interface IOnCheckedChangeListener
        {
            void OnCheckedChanged(ToggleImageButton buttonView, bool isChecked);
        }

        #endregion

        #region Instance Fields

        /// <summary>
        /// Set only while the Checked setter is notifying, to stop re-entrant announcements.
        /// </summary>
        private bool broadcasting;
        private bool _checked;

        private IOnCheckedChangeListener onCheckedChangeListener;

        #endregion

        #region Constructors

        public ToggleImageButton(Context context)
            : base(context)
        { }

        public ToggleImageButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitAttr(context, attrs, 0);
        }

        /// <summary>
        /// This constructor and the two-argument one read the layout's checked attribute; the other
        /// constructors start unchecked.
        /// </summary>
        public ToggleImageButton(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            InitAttr(context, attrs, defStyle);
        }

        protected ToggleImageButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        #region Instance Properties

        public bool Checked
        {
            get { return _checked; }
            set
            {
                // Setting the same value does nothing, so no refresh or notification happens.
                if (_checked == value)
                    return;

                _checked = value;

                RefreshDrawableState();

                // If a handler changes Checked during notification, the field and drawable still
                // update but nothing is announced. For example, a handler that sets false after a
                // change to true leaves the button unchecked, while listeners have only heard
                // true.
                if (Broadcasting)
                    return;

                Broadcasting = true;

                var handler = CheckedChange;
                if (handler != null)
                    handler(this, new CheckedChangeEventArgs(value));

                if (onCheckedChangeListener != null)
                    onCheckedChangeListener.OnCheckedChanged(this, value);

                Broadcasting = false;
            }
        }

        private bool Broadcasting
        {
            get { return broadcasting; }
            set { broadcasting = value; }
        }

        private IOnCheckedChangeListener OnCheckedChangeListener
        {
            get { return onCheckedChangeListener; }
            set { onCheckedChangeListener = value; }
        }

        #endregion

        #region Instance Events

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        #endregion

        #region Instance Methods

        private void InitAttr(Context context, IAttributeSet attrs, int defStyle)
        {
            TypedArray a = context.ObtainStyledAttributes(attrs, Resource.Styleable.ToogleImageButton, defStyle, 0);
            // With the attribute absent the default false equals the initial field, so the setter
            // returns early and nothing fires.
            Checked = a.GetBoolean(Resource.Styleable.ToogleImageButton_checked, false);
            // Returns the typed array to the system; it must not be read after this.
            a.Recycle();
        }

        public override bool PerformClick()
        {
            // Toggling before the base click means click listeners already see the new state.
            Toggle();
            return base.PerformClick();
        }

        public void Toggle()
        {
            Checked = !Checked;
        }

        protected override IParcelable OnSaveInstanceState()
        {
            // The checked flag goes under "state" and the parent's saved state under
            // "instanceState", which restore unwraps.
            Bundle bundle = new Bundle();
            bundle.PutBoolean("state", Checked);
            bundle.PutParcelable("instanceState", base.OnSaveInstanceState());

            return bundle;
        }

        public override int[] OnCreateDrawableState(int extraSpace)
        {
            // One extra slot is requested so MergeDrawableStates has room for the checked state.
            int[] states = base.OnCreateDrawableState(extraSpace + 1);
            if (Checked)
                MergeDrawableStates(states, CHECKED_STATE_SET);
            return states;
        }

        protected override void OnRestoreInstanceState(IParcelable state)
        {
            Bundle ss = state as Bundle;

            // Only a Bundle is unwrapped; any other state goes to the base unchanged. Restoring
            // Checked can raise CheckedChange and the listener.
            if (ss != null)
            {
                Bundle bundle = (Bundle)state;
                Checked = bundle.GetBoolean("state");
                state = bundle.GetParcelable("instanceState") as IParcelable;
            }

            base.OnRestoreInstanceState(state);
        }

        /// <summary>
        /// Replaces any earlier listener; only one is held at a time.
        /// </summary>
        public void SetOnCheckedChangeListener(IOnCheckedChangeListener onCheckedChangeListener)
        {
            OnCheckedChangeListener = onCheckedChangeListener;
        }

        #endregion
    }
}
