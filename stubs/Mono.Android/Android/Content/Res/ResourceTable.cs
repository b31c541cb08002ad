// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The stand-in's resource table: resource ids map to names through the fields of the nested classes (Layout, Id,
// String, Color, Dimension...) of every type named "Resource" in the loaded assemblies; values come from the
// embedded values XML (logical names ".../values/*.xml") of those assemblies.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        static readonly object gate = new object();
        static int assemblyCount;
        static Dictionary<int, (string Kind, string Name)> byId = new Dictionary<int, (string, string)>();
        static Dictionary<string, int> byName = new Dictionary<string, int>();
        static Dictionary<string, string> values = new Dictionary<string, string>();
        static Dictionary<string, (string Parent, Dictionary<string, string> Items)> styles = new Dictionary<string, (string, Dictionary<string, string>)>();

        // designer nested class name -> aapt type name
        static readonly Dictionary<string, string> kinds = new Dictionary<string, string>
        {
            ["Animation"] = "anim", ["Animator"] = "animator", ["Array"] = "array", ["Attribute"] = "attr", ["Boolean"] = "bool",
            ["Color"] = "color", ["Dimension"] = "dimen", ["Drawable"] = "drawable", ["Font"] = "font", ["Id"] = "id",
            ["Integer"] = "integer", ["Interpolator"] = "interpolator", ["Layout"] = "layout", ["Menu"] = "menu",
            ["Mipmap"] = "mipmap", ["Plurals"] = "plurals", ["Raw"] = "raw", ["String"] = "string", ["Style"] = "style",
            ["Transition"] = "transition", ["Xml"] = "xml",
        };

        static void Load()
        {
            var asms = AppDomain.CurrentDomain.GetAssemblies();
            if (asms.Length == assemblyCount) return;
            lock (gate)
            {
                if (asms.Length == assemblyCount) return;
                var ids = new Dictionary<int, (string, string)>();
                var names = new Dictionary<string, int>();
                var sty = new Dictionary<string, (string, Dictionary<string, string>)>();
                // the platform's own colors that the code reads (android.R.color)
                var vals = new Dictionary<string, string>
                {
                    ["color/HoloBlueBright"] = "#ff00ddff", ["color/HoloGreenLight"] = "#ff99cc00",
                    ["color/HoloOrangeLight"] = "#ffffbb33", ["color/HoloRedLight"] = "#ffff4444",
                };
                // the platform's own Resource (Android.Resource) last, so app names win
                foreach (var asm in asms.OrderBy(a => a == typeof(ResourceTable).Assembly ? 1 : 0))
                {
                    if (asm.IsDynamic) continue;
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types.Where(t => t.Name == "Resource" && !t.IsNested))
                        foreach (var nested in t.GetNestedTypes())
                        {
                            if (!kinds.TryGetValue(nested.Name, out var kind)) continue;
                            foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                            {
                                if (f.FieldType != typeof(int)) continue;
                                int id;
                                try { id = (int)f.GetValue(null); } catch { continue; }
                                if (!ids.ContainsKey(id)) ids[id] = (kind, f.Name);
                                if (!names.ContainsKey(kind + "/" + f.Name)) names[kind + "/" + f.Name] = id;
                            }
                        }
                    foreach (var res in asm.GetManifestResourceNames())
                    {
                        var n = res.Replace('\\', '/');
                        if (!n.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) || !(n.Contains("values/") || n.StartsWith("values"))) continue;
                        try
                        {
                            using var s = asm.GetManifestResourceStream(res);
                            var doc = XDocument.Load(s);
                            foreach (var e in doc.Root.Elements())
                            {
                                var name = (string)e.Attribute("name");
                                if (name == null) continue;
                                if (e.Name.LocalName == "style")
                                {
                                    // parent: the attribute, else the name's prefix before its last dot
                                    var parent = (string)e.Attribute("parent");
                                    if (parent == null && name.Contains(".")) parent = name.Substring(0, name.LastIndexOf('.'));
                                    if (parent != null) parent = parent.Replace("@style/", "").Replace("@android:style/", "");
                                    sty[StyleKey(name)] = (parent == null ? null : StyleKey(parent),
                                        e.Elements("item").Where(i => i.Attribute("name") != null).GroupBy(i => AttrKey((string)i.Attribute("name"))).ToDictionary(g => g.Key, g => g.Last().Value));
                                    continue;
                                }
                                var kind = e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName;
                                if (kind == "string-array" || kind == "integer-array") kind = "array";
                                if (kind == null) continue;
                                vals[kind + "/" + name.Replace('.', '_')] = kind == "array" ? string.Join("\n", e.Elements("item").Select(i => Unescape(i.Value)))
                                    : kind == "string" ? Unescape(e.Value) : e.Value;
                            }
                        }
                        catch (Exception) { }
                    }
                }
                byId = ids; byName = names; values = vals; styles = sty; assemblyCount = asms.Length;
            }
        }

        public static bool TryGetName(int id, out string kind, out string name)
        {
            Load();
            if (byId.TryGetValue(id, out var e)) { kind = e.Kind; name = e.Name; return true; }
            kind = name = null; return false;
        }

        public static int GetId(string kind, string name)
        {
            Load();
            return byName.TryGetValue(kind + "/" + name, out var id) ? id : 0;
        }

        public static string GetEntryName(int id) => TryGetName(id, out _, out var n) ? n : null;

        // the name of an id of a designer kind ("Layout", "Menu"...), or null
        public static string NameOf(string designerKind, int id) =>
            kinds.TryGetValue(designerKind, out var kind) && TryGetName(id, out var k, out var n) && k == kind ? n : null;

        // the raw text of a value resource, references (@kind/name) followed
        public static string GetRawValue(int id)
        {
            if (!TryGetName(id, out var kind, out var name)) throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            var v = FindValue(kind, name);
            if (v == null) throw new Resources.NotFoundException("Resource " + kind + "/" + name + " (#0x" + id.ToString("x") + ") has no value");
            return v;
        }

        public static string FindValue(string kind, string name)
        {
            Load();
            for (int depth = 0; depth < 8; depth++)
            {
                if (!values.TryGetValue(kind + "/" + name, out var v)) return null;
                var r = v.Trim();
                if (r.StartsWith("@") && r.Contains("/") && !r.StartsWith("@android:"))
                {
                    var slash = r.IndexOf('/');
                    kind = r.Substring(1, slash - 1).Replace("+", ""); name = r.Substring(slash + 1).Replace('.', '_');
                    continue;
                }
                return v;
            }
            return null;
        }

        // a value written in XML: a reference, a literal
        public static string Resolve(string text)
        {
            if (text == null) return null;
            var r = text.Trim();
            if (r.StartsWith("@") && r.Contains("/") && !r.StartsWith("@android:"))
            {
                var slash = r.IndexOf('/');
                return FindValue(r.Substring(1, slash - 1).Replace("+", ""), r.Substring(slash + 1).Replace('.', '_')) ?? text;
            }
            return text;
        }

        // the id a "@kind/name" reference names, or 0
        public static int ReferenceId(string text)
        {
            if (text == null) return 0;
            var r = text.Trim();
            if (!r.StartsWith("@") || !r.Contains("/")) return 0;
            var slash = r.IndexOf('/');
            var kind = r.Substring(1, slash - 1).Replace("+", "");
            if (kind.StartsWith("android:")) kind = kind.Substring(8);
            return GetId(kind, r.Substring(slash + 1).Replace('.', '_'));
        }

        // a string as aapt compiles it: the surrounding double quotes dropped, the escapes \n \t and \x (x itself) resolved
        static string Unescape(string s)
        {
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            var sb = new System.Text.StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 >= s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c);
            }
            return sb.ToString();
        }

        static string StyleKey(string name) => name.Replace('.', '_');
        // attribute names are compared without their "android:" prefix, case and underscores
        static string AttrKey(string name) { int c = name.IndexOf(':'); return (c >= 0 ? name.Substring(c + 1) : name).Replace("_", "").ToLowerInvariant(); }

        // The value a style (or theme) gives an attribute, through its parents; null when none does.
        public static string StyleValue(string style, int attrId)
        {
            if (style == null || !TryGetName(attrId, out _, out var attr)) return null;
            var key = AttrKey(attr);
            style = StyleKey(style);
            for (int depth = 0; style != null && depth < 32; depth++)
            {
                if (!styles.TryGetValue(style, out var s)) return null;
                if (s.Items.TryGetValue(key, out var v)) return v;
                style = s.Parent;
            }
            return null;
        }

        // "@style/Name" or "Name" -> the style's name
        public static string StyleName(string reference) => reference?.Replace("@style/", "").Replace("@android:style/", "");

        public static int ParseColor(string text)
        {
            var s = (text ?? "").Trim();
            if (!s.StartsWith("#")) throw new FormatException("not a color: " + text);
            s = s.Substring(1);
            if (s.Length == 3 || s.Length == 4) s = string.Concat(s.Select(c => new string(c, 2)));
            uint v = uint.Parse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (s.Length == 6) v |= 0xff000000;
            return unchecked((int)v);
        }

        public static float ParseDimension(string text, Android.Util.DisplayMetrics metrics)
        {
            var s = (text ?? "").Trim();
            string[] units = { "dip", "dp", "sp", "px", "pt", "in", "mm" };
            foreach (var u in units)
                if (s.EndsWith(u, StringComparison.Ordinal))
                {
                    float n = float.Parse(s.Substring(0, s.Length - u.Length), CultureInfo.InvariantCulture);
                    switch (u)
                    {
                        case "dip": case "dp": return n * metrics.Density;
                        case "sp": return n * metrics.ScaledDensity;
                        case "pt": return n * metrics.Xdpi / 72f;
                        case "in": return n * metrics.Xdpi;
                        case "mm": return n * metrics.Xdpi / 25.4f;
                        default: return n;
                    }
                }
            return float.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
