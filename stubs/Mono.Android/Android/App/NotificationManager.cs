// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device's status bar: posted notifications are kept by id until cancelled (the host may print them).
using System.Collections.Generic;
using System.Linq;

namespace Android.App
{
    public partial class NotificationManager : global::Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new NotificationManager();
        readonly Dictionary<int, Notification> posted = new Dictionary<int, Notification>();

        /// <summary>Stand-in: the notifications showing, by id, for the host.</summary>
        public static IReadOnlyDictionary<int, Notification> Posted { get { lock (Instance.posted) return Instance.posted.ToDictionary(kv => kv.Key, kv => kv.Value); } }

        public virtual void Notify(int id, Notification notification) { lock (posted) posted[id] = notification; }
        public virtual void Notify(string tag, int id, Notification notification) => Notify(id, notification);
        public virtual void Cancel(int id) { lock (posted) posted.Remove(id); }
        public virtual void CancelAll() { lock (posted) posted.Clear(); }
    }
}
