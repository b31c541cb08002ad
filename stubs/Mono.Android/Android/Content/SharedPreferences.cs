// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Shared preferences kept in one XML file each (as a device does) under the host's data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content
{
    internal sealed class SharedPreferences : global::Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly string path;
        readonly Dictionary<string, object> map = new Dictionary<string, object>();

        public static SharedPreferences Open(string path)
        {
            lock (open)
            {
                if (!open.TryGetValue(path, out var p)) open[path] = p = new SharedPreferences(path);
                return p;
            }
        }

        SharedPreferences(string path)
        {
            this.path = path;
            if (!File.Exists(path)) return;
            foreach (var e in XDocument.Load(path).Root.Elements())
            {
                var k = (string)e.Attribute("name"); var v = (string)e.Attribute("value");
                switch (e.Name.LocalName)
                {
                    case "string": map[k] = e.Value; break;
                    case "int": map[k] = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "long": map[k] = long.Parse(v, CultureInfo.InvariantCulture); break;
                    case "float": map[k] = float.Parse(v, CultureInfo.InvariantCulture); break;
                    case "boolean": map[k] = bool.Parse(v); break;
                    case "set": map[k] = e.Elements("string").Select(s => s.Value).ToList(); break;
                }
            }
        }

        void Save()
        {
            var root = new XElement("map");
            foreach (var kv in map)
            {
                XElement e;
                switch (kv.Value)
                {
                    case string s: e = new XElement("string", s); break;
                    case int i: e = new XElement("int", new XAttribute("value", i.ToString(CultureInfo.InvariantCulture))); break;
                    case long l: e = new XElement("long", new XAttribute("value", l.ToString(CultureInfo.InvariantCulture))); break;
                    case float f: e = new XElement("float", new XAttribute("value", f.ToString("R", CultureInfo.InvariantCulture))); break;
                    case bool b: e = new XElement("boolean", new XAttribute("value", b ? "true" : "false")); break;
                    case ICollection<string> set: e = new XElement("set", set.Select(x => new XElement("string", x))); break;
                    default: continue;
                }
                e.SetAttributeValue("name", kv.Key);
                root.Add(e);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new XDocument(root).Save(path);
        }

        T Get<T>(string key, T defValue) { lock (map) return map.TryGetValue(key, out var v) && v is T t ? t : defValue; }

        public IDictionary<string, object> All { get { lock (map) return new Dictionary<string, object>(map); } }
        public bool Contains(string key) { lock (map) return map.ContainsKey(key); }
        public ISharedPreferencesEditor Edit() => new Editor(this);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Get<List<string>>(key, null)?.ToList() ?? defValues;

        sealed class Editor : global::Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences owner;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            readonly HashSet<string> removed = new HashSet<string>();
            bool clear;
            public Editor(SharedPreferences owner) { this.owner = owner; }

            ISharedPreferencesEditor Put(string key, object value) { if (value == null) return Remove(key); changes[key] = value; removed.Remove(key); return this; }
            public void Apply() => Commit();
            public ISharedPreferencesEditor Clear() { clear = true; return this; }
            public bool Commit()
            {
                lock (owner.map)
                {
                    if (clear) owner.map.Clear();
                    foreach (var k in removed) owner.map.Remove(k);
                    foreach (var kv in changes) owner.map[kv.Key] = kv.Value;
                    owner.Save();
                }
                return true;
            }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());
            public ISharedPreferencesEditor Remove(string key) { changes.Remove(key); removed.Add(key); return this; }
        }
    }
}
