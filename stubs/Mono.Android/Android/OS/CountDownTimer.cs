// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Ticks and the finish run on the UI thread through its Looper.
using System;

namespace Android.OS
{
    public abstract partial class CountDownTimer : global::Java.Lang.Object
    {
        readonly long millisInFuture, interval;
        readonly Handler handler = new Handler(Looper.MainLooper);
        long stopAt;
        bool cancelled;

        public CountDownTimer(long millisInFuture, long countDownInterval) { this.millisInFuture = millisInFuture; interval = countDownInterval; }
        protected CountDownTimer(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void OnTick(long millisUntilFinished);
        public abstract void OnFinish();

        public CountDownTimer Start()
        {
            lock (handler) cancelled = false;
            if (millisInFuture <= 0) { OnFinish(); return this; }
            stopAt = SystemClock.ElapsedRealtime() + millisInFuture;
            handler.Post(Step);
            return this;
        }

        void Step()
        {
            lock (handler) if (cancelled) return;
            long left = stopAt - SystemClock.ElapsedRealtime();
            if (left <= 0) { OnFinish(); return; }
            if (left < interval) { handler.PostDelayed(Step, left); return; }
            OnTick(left);
            handler.PostDelayed(Step, Math.Max(0, interval));
        }

        public void Cancel() { lock (handler) cancelled = true; }
    }
}
