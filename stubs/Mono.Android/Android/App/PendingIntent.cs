// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A pending intent starts its activity or sends its broadcast when sent (by an alarm or a notification).
using System;
using Android.Content;

namespace Android.App
{
    public partial class PendingIntent : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        readonly Context context;
        readonly Intent intent;
        readonly bool broadcast;

        PendingIntent(Context context, Intent intent, bool broadcast) { this.context = context; this.intent = new Intent(intent); this.broadcast = broadcast; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, false);
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent, true);

        public virtual void Send()
        {
            if (broadcast) context.SendBroadcast(intent);
            else context.StartActivity(intent);
        }

        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) => dest.WriteValue(this);
    }
}
