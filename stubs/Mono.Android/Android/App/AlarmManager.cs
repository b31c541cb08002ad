// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Alarms fire their PendingIntent on the UI thread when due (elapsed-realtime alarms count from the device's
// start), as long as the host runs its queue; repeating ones are set again.
using System.Collections.Generic;

namespace Android.App
{
    public partial class AlarmManager : global::Java.Lang.Object
    {
        internal static readonly AlarmManager Instance = new AlarmManager();
        public const long IntervalFifteenMinutes = 900000;
        public const long IntervalHalfHour = 1800000;
        public const long IntervalHour = 3600000;
        public const long IntervalHalfDay = 43200000;
        public const long IntervalDay = 86400000;

        readonly Dictionary<PendingIntent, global::System.Action> alarms = new Dictionary<PendingIntent, global::System.Action>();
        global::Android.OS.Handler handler;
        global::Android.OS.Handler Handler => handler ?? (handler = new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper));

        static long Delay(AlarmType type, long triggerAt)
        {
            long now = type == AlarmType.Rtc || type == AlarmType.RtcWakeup ? global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() : global::Android.OS.SystemClock.ElapsedRealtime();
            return global::System.Math.Max(0, triggerAt - now);
        }

        public virtual void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule(operation, Delay(type, triggerAtMillis), 0);
        public virtual void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) => Schedule(operation, Delay(type, triggerAtMillis), intervalMillis);
        public virtual void Cancel(PendingIntent operation)
        {
            lock (alarms) { if (operation == null || !alarms.TryGetValue(operation, out var a)) return; alarms.Remove(operation); Handler.RemoveCallbacks(a); }
        }

        void Schedule(PendingIntent operation, long delay, long interval)
        {
            Cancel(operation);
            global::System.Action fire = null;
            fire = () =>
            {
                lock (alarms) { if (!alarms.ContainsKey(operation)) return; if (interval <= 0) alarms.Remove(operation); }
                if (interval > 0) Handler.PostDelayed(fire, interval);
                operation.Send();
            };
            lock (alarms) alarms[operation] = fire;
            Handler.PostDelayed(fire, delay);
        }
    }
}
