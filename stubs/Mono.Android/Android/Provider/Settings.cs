// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.IO;

namespace Android.Provider
{
    public partial class Settings : global::Java.Lang.Object
    {
        public partial class Secure : global::Java.Lang.Object
        {
            public const string AndroidId = "android_id";

            // The device id is made once (64 random bits, hex) and kept in the host's data folder.
            public static string GetString(global::Android.Content.ContentResolver resolver, string name)
            {
                if (name != AndroidId) return null;
                var path = Path.Combine(global::Android.App.ActivityThread.DataDirectory, "android_id");
                lock (typeof(Secure))
                {
                    if (File.Exists(path)) return File.ReadAllText(path).Trim();
                    var bytes = new byte[8];
                    System.Security.Cryptography.RandomNumberGenerator.Fill(bytes);
                    var id = BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllText(path, id);
                    return id;
                }
            }
        }
    }
}
