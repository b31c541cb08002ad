// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content
{
    // The values of one row to insert; no provider is here to take them.
    public partial class ContentValues : global::Java.Lang.Object
    {
        private readonly global::System.Collections.Generic.Dictionary<string, object> values = new global::System.Collections.Generic.Dictionary<string, object>();

        public ContentValues() { }

        public int Size() => values.Count;
        public void Put(string key, string value) { values[key] = value; }
    }
}
