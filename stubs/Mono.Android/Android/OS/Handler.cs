// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.OS
{
    public partial class Handler : global::Java.Lang.Object
    {
        readonly Looper looper;
        readonly Action<Message> handler;

        public Handler() { looper = Looper.MyLooper() ?? throw new InvalidOperationException("Can't create handler inside thread that has not called Looper.prepare()"); }
        public Handler(Looper looper) { this.looper = looper ?? throw new ArgumentNullException(nameof(looper)); }
        public Handler(Action<Message> handler) : this() { this.handler = handler; }
        public Handler(Looper looper, Action<Message> handler) : this(looper) { this.handler = handler; }
        protected Handler(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { looper = Looper.MainLooper; }

        public virtual Looper Looper => looper;

        public virtual void HandleMessage(Message msg) => handler?.Invoke(msg);

        public virtual void DispatchMessage(Message msg)
        {
            if (msg.Callback != null) msg.Callback();
            else if (msg.Runnable != null) msg.Runnable.Run();
            else HandleMessage(msg);
        }

        bool Enqueue(Message m, long delayMillis)
        {
            m.Target = this;
            looper.Enqueue(m, SystemClock.UptimeMillis() + Math.Max(0, delayMillis));
            return true;
        }

        public virtual bool Post(Action action) => Enqueue(new Message { Callback = action }, 0);
        public virtual bool Post(global::Java.Lang.IRunnable r) => Enqueue(new Message { Runnable = r }, 0);
        public virtual bool PostDelayed(Action action, long delayMillis) => Enqueue(new Message { Callback = action }, delayMillis);
        public virtual bool PostDelayed(global::Java.Lang.IRunnable r, long delayMillis) => Enqueue(new Message { Runnable = r }, delayMillis);
        public virtual bool PostAtFrontOfQueue(Action action) { var m = new Message { Callback = action, Target = this }; looper.Enqueue(m, long.MinValue / 2); return true; }
        public virtual void RemoveCallbacks(Action action) => looper.Remove(m => m.Target == this && m.Callback == action);
        public virtual void RemoveCallbacks(global::Java.Lang.IRunnable r) => looper.Remove(m => m.Target == this && m.Runnable == r);
        public virtual void RemoveCallbacksAndMessages(global::Java.Lang.Object token) => looper.Remove(m => m.Target == this && (token == null || m.Obj == token));

        public virtual bool SendMessage(Message msg) => Enqueue(msg, 0);
        public virtual bool SendMessageDelayed(Message msg, long delayMillis) => Enqueue(msg, delayMillis);
        public virtual bool SendEmptyMessage(int what) => Enqueue(new Message { What = what }, 0);
        public virtual bool SendEmptyMessageDelayed(int what, long delayMillis) => Enqueue(new Message { What = what }, delayMillis);
        public virtual void RemoveMessages(int what) => looper.Remove(m => m.Target == this && m.Callback == null && m.Runnable == null && m.What == what);
        public virtual bool HasMessages(int what) => looper.Has(m => m.Target == this && m.Callback == null && m.Runnable == null && m.What == what);

        public Message ObtainMessage() => Message.Obtain(this);
        public Message ObtainMessage(int what) => Message.Obtain(this, what);
        public Message ObtainMessage(int what, global::Java.Lang.Object obj) => Message.Obtain(this, what, obj);
        public Message ObtainMessage(int what, int arg1, int arg2) => Message.Obtain(this, what, arg1, arg2);
        public Message ObtainMessage(int what, int arg1, int arg2, global::Java.Lang.Object obj) => Message.Obtain(this, what, arg1, arg2, obj);
    }
}
