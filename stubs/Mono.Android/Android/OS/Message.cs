// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.OS
{
    public partial class Message : global::Java.Lang.Object
    {
        public Message() { }

        public int What { get; set; }
        public int Arg1 { get; set; }
        public int Arg2 { get; set; }
        public global::Java.Lang.Object Obj { get; set; }
        public Handler Target { get; set; }
        public virtual long When { get; internal set; }
        internal Action Callback { get; set; }
        internal global::Java.Lang.IRunnable Runnable { get; set; }
        Bundle data;
        public virtual Bundle Data { get => data ?? (data = new Bundle()); set => data = value; }
        public virtual Bundle PeekData() => data;

        public static Message Obtain() => new Message();
        public static Message Obtain(Handler h) => new Message { Target = h };
        public static Message Obtain(Handler h, int what) => new Message { Target = h, What = what };
        public static Message Obtain(Handler h, int what, global::Java.Lang.Object obj) => new Message { Target = h, What = what, Obj = obj };
        public static Message Obtain(Handler h, int what, int arg1, int arg2) => new Message { Target = h, What = what, Arg1 = arg1, Arg2 = arg2 };
        public static Message Obtain(Handler h, int what, int arg1, int arg2, global::Java.Lang.Object obj) => new Message { Target = h, What = what, Arg1 = arg1, Arg2 = arg2, Obj = obj };

        public virtual void SendToTarget() => Target.SendMessage(this);
        public virtual void Recycle() { }
    }
}
