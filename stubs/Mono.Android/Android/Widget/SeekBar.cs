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
    // Progress changes raise ProgressChanged; the host moves it with SetProgressFromUser.
    public partial class SeekBar : global::Android.Widget.AbsSeekBar
    {
        private IOnSeekBarChangeListener listener;
        public SeekBar(Context context) : base(context) { }
        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;
        public void SetOnSeekBarChangeListener(IOnSeekBarChangeListener l) { listener = l; }
        public void SetProgressFromUser(int value)
        {
            if (listener != null) listener.OnStartTrackingTouch(this);
            var s = StartTrackingTouch; if (s != null) s(this, new StartTrackingTouchEventArgs(this));
            SetProgressCore(value, true);
            if (listener != null) listener.OnStopTrackingTouch(this);
            var t = StopTrackingTouch; if (t != null) t(this, new StopTrackingTouchEventArgs(this));
        }
        internal override void OnProgressRefresh(int value, bool fromUser)
        {
            if (listener != null) listener.OnProgressChanged(this, value, fromUser);
            var h = ProgressChanged;
            if (h != null) h(this, new ProgressChangedEventArgs(this, value, fromUser));
        }

        public partial class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
            public SeekBar SeekBar { get; private set; }
            public int Progress { get; private set; }
            public bool FromUser { get; private set; }
        }
        public partial class StartTrackingTouchEventArgs : EventArgs
        {
            public StartTrackingTouchEventArgs(SeekBar seekBar) { SeekBar = seekBar; }
            public SeekBar SeekBar { get; private set; }
        }
        public partial class StopTrackingTouchEventArgs : EventArgs
        {
            public StopTrackingTouchEventArgs(SeekBar seekBar) { SeekBar = seekBar; }
            public SeekBar SeekBar { get; private set; }
        }
        public partial interface IOnSeekBarChangeListener : IJavaObject, IDisposable
        {
            void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser);
            void OnStartTrackingTouch(SeekBar seekBar);
            void OnStopTrackingTouch(SeekBar seekBar);
        }
    }
}
