// Stand-in for an outside service on the device: Google's cloud messaging (the Google services package
// com.google.android.gsf), see README. An app's registration intent (com.google.android.c2dm.intent.REGISTER with
// its "sender") is answered with a registration id broadcast back to the app (com.google.android.c2dm.intent.REGISTRATION,
// "registration_id"; "error" when no sender is given): one id per sender, made at random the first time and kept in
// the device's data folder, so the same id comes back later. A message sent to the app (Deliver, the host's `push`)
// reaches it as the service delivers one: com.google.android.c2dm.intent.RECEIVE with the message's data as extras.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Android.Content;

namespace Android.Gms.Gcm
{
    public static class MessagingService
    {
        public const string Package = "com.google.android.gsf";
        static readonly object gate = new object();

        static string IdsFile => Path.Combine(global::Android.App.ActivityThread.DataDirectory, "gsf", "registration_ids");

        internal static bool Takes(Intent intent) => intent != null && intent.Component == null && intent.Package == Package;

        internal static ComponentName Start(Intent intent)
        {
            if (intent.Action == "com.google.android.c2dm.intent.REGISTER")
            {
                string sender = intent.GetStringExtra("sender");
                var reply = new Intent("com.google.android.c2dm.intent.REGISTRATION");
                if (string.IsNullOrEmpty(sender)) reply.PutExtra("error", "INVALID_SENDER");
                else reply.PutExtra("registration_id", IdFor(sender));
                global::Android.App.Application.Context.SendBroadcast(reply);
            }
            return new ComponentName(Package, "MessagingService");
        }

        /// <summary>The registration ids given on this device, by sender.</summary>
        public static IReadOnlyDictionary<string, string> Registrations()
        {
            lock (gate)
                return !File.Exists(IdsFile) ? new Dictionary<string, string>()
                    : File.ReadAllLines(IdsFile).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]);
        }

        static string IdFor(string sender)
        {
            lock (gate)
            {
                if (Registrations().TryGetValue(sender, out var id)) return id;
                id = Convert.ToBase64String(RandomNumberGenerator.GetBytes(48)).Replace('+', '-').Replace('/', '_');
                Directory.CreateDirectory(Path.GetDirectoryName(IdsFile));
                File.AppendAllLines(IdsFile, new[] { sender + "=" + id });
                return id;
            }
        }

        /// <summary>Sends a message with the given data to the app from the sender it registered with; false (nothing
        /// sent) when the app has no registration on this device.</summary>
        public static bool Deliver(IEnumerable<KeyValuePair<string, string>> data)
        {
            var sender = Registrations().Keys.LastOrDefault();
            if (sender == null) return false;
            var message = new Intent("com.google.android.c2dm.intent.RECEIVE");
            message.PutExtra("from", sender);
            message.PutExtra("google.message_id", "0:" + DateTime.UtcNow.Ticks);
            message.PutExtra("google.sent_time", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString());
            foreach (var kv in data) message.PutExtra(kv.Key, kv.Value);
            global::Android.App.Application.Context.SendBroadcast(message);
            return true;
        }
    }
}
