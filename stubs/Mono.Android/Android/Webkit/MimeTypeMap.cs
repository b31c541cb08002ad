// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;

namespace Android.Webkit
{
    public partial class MimeTypeMap : global::Java.Lang.Object
    {
        static readonly Dictionary<string, string> types = new Dictionary<string, string>
        {
            ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png", ["gif"] = "image/gif", ["bmp"] = "image/bmp",
            ["webp"] = "image/webp", ["mp4"] = "video/mp4", ["3gp"] = "video/3gpp", ["mp3"] = "audio/mpeg", ["wav"] = "audio/x-wav",
            ["pdf"] = "application/pdf", ["txt"] = "text/plain", ["html"] = "text/html", ["htm"] = "text/html", ["csv"] = "text/comma-separated-values",
            ["json"] = "application/json", ["xml"] = "text/xml", ["zip"] = "application/zip", ["apk"] = "application/vnd.android.package-archive",
            ["doc"] = "application/msword", ["xls"] = "application/vnd.ms-excel",
        };

        MimeTypeMap() { }
        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

        public virtual string GetMimeTypeFromExtension(string extension)
            => extension != null && types.TryGetValue(extension.ToLowerInvariant(), out var t) ? t : null;
    }
}
