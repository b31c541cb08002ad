// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Support.V4.App
{
    public partial class NotificationCompat : global::Java.Lang.Object
    {
        /// <summary>Collects the parts of a notification; <see cref="Build"/> makes the platform notification (title, text, intent).</summary>
        public partial class Builder : global::Java.Lang.Object
        {
            private string contentTitle;
            private string contentText;
            private global::Android.App.PendingIntent contentIntent;

            public Builder(global::Android.Content.Context context)
            {
            }

            public Builder SetContentTitle(string title) { contentTitle = title; return this; }
            public Builder SetContentText(string text) { contentText = text; return this; }
            public Builder SetContentIntent(global::Android.App.PendingIntent intent) { contentIntent = intent; return this; }

            // Icons, ticker, lights, vibration and sound are not shown by the host.
            public Builder SetTicker(string tickerText) { return this; }
            public Builder SetSmallIcon(int icon) { return this; }
            public Builder SetLargeIcon(global::Android.Graphics.Bitmap icon) { return this; }
            public Builder SetAutoCancel(bool autoCancel) { return this; }
            public Builder SetVibrate(long[] pattern) { return this; }
            public Builder SetSound(global::Android.Net.Uri sound) { return this; }
            public Builder SetLights(int argb, int onMs, int offMs) { return this; }

            public global::Android.App.Notification Build()
            {
                var notification = new global::Android.App.Notification();
                notification.Extras.PutString("android.title", contentTitle);
                notification.Extras.PutString("android.text", contentText);
                notification.ContentIntent = contentIntent;
                return notification;
            }
        }
    }
}
