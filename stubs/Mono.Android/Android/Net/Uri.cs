// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A URI kept as its text, with the parts the code reads.
using System;

namespace Android.Net
{
    public partial class Uri : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        readonly string text;
        protected Uri(string text) { this.text = text ?? ""; }

        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(global::Java.IO.File file)
            => new Uri("file://" + file?.AbsolutePath);
        public static readonly Uri Empty = new Uri("");

        System.Uri Parsed => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u : null;
        public virtual string Scheme { get { int i = text.IndexOf(':'); return i > 0 ? text.Substring(0, i) : null; } }
        public virtual string Path
        {
            get
            {
                if (Parsed is System.Uri u) return u.IsFile ? u.LocalPath : System.Uri.UnescapeDataString(u.AbsolutePath);
                var s = text; int q = s.IndexOfAny(new[] { '?', '#' }); return q >= 0 ? s.Substring(0, q) : s;
            }
        }
        public virtual string Host => Parsed?.Host;
        public virtual string Query => Parsed is System.Uri u && u.Query.Length > 0 ? System.Uri.UnescapeDataString(u.Query.Substring(1)) : null;
        public virtual string LastPathSegment
        {
            get { var p = (Path ?? "").TrimEnd('/'); int i = p.LastIndexOf('/'); return p.Length == 0 ? null : p.Substring(i + 1); }
        }
        public virtual string GetQueryParameter(string key)
        {
            var q = Parsed?.Query; if (string.IsNullOrEmpty(q)) return null;
            foreach (var part in q.Substring(1).Split('&'))
            {
                var kv = part.Split(new[] { '=' }, 2);
                if (System.Uri.UnescapeDataString(kv[0]) == key) return kv.Length > 1 ? System.Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
            }
            return null;
        }

        public virtual int DescribeContents() => 0;
        public virtual void WriteToParcel(global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags) => dest.WriteValue(this);

        public override string ToString() => text;
        public override bool Equals(object obj) => obj is Uri u && u.text == text;
        public override int GetHashCode() => text.GetHashCode();
    }
}
