// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Android.Views
{
    // The attributes of one element of a layout XML, for the (Context, IAttributeSet) constructors.
    public partial class LayoutAttributeSet : global::Java.Lang.Object, global::Android.Util.IAttributeSet
    {
        public const string AndroidNamespace = "http://schemas.android.com/apk/res/android";
        private readonly List<XAttribute> attributes;

        public LayoutAttributeSet(XElement element)
        {
            Element = element;
            attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList();
        }

        public XElement Element { get; private set; }
        public int AttributeCount { get { return attributes.Count; } }
        public string GetAttributeName(int index) { return attributes[index].Name.LocalName; }
        public string GetAttributeNamespace(int index) { return attributes[index].Name.NamespaceName; }
        public string GetAttributeValue(int index) { return attributes[index].Value; }
        public string GetAttributeValue(string namespaceURI, string name)
        {
            var a = attributes.FirstOrDefault(x => x.Name.LocalName == name && (string.IsNullOrEmpty(namespaceURI) || x.Name.NamespaceName == namespaceURI))
                ?? attributes.FirstOrDefault(x => x.Name.LocalName == name);
            return a == null ? null : a.Value;
        }
        public bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue)
        {
            bool b;
            return bool.TryParse(GetAttributeValue(namespaceURI, attribute), out b) ? b : defaultValue;
        }
        public int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue)
        {
            var v = GetAttributeValue(namespaceURI, attribute);
            if (v == null) return defaultValue;
            int i;
            if (v.StartsWith("0x", StringComparison.OrdinalIgnoreCase) && int.TryParse(v.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out i)) return i;
            if (v.StartsWith("#", StringComparison.Ordinal)) { try { return global::Android.Graphics.Color.ParseColor(v).ToArgb(); } catch (ArgumentException) { return defaultValue; } }
            return int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
        }
        public float GetAttributeFloatValue(string namespaceURI, string attribute, float defaultValue)
        {
            float f;
            return float.TryParse(GetAttributeValue(namespaceURI, attribute), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : defaultValue;
        }
        public int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue)
        {
            int id = ResolveReference(GetAttributeValue(namespaceURI, attribute));
            return id != 0 ? id : defaultValue;
        }
        public int GetAttributeResourceValue(int index, int defaultValue)
        {
            int id = ResolveReference(attributes[index].Value);
            return id != 0 ? id : defaultValue;
        }
        public string IdAttribute { get { return GetAttributeValue(AndroidNamespace, "id"); } }
        public string ClassAttribute { get { return GetAttributeValue(null, "class"); } }
        public int StyleAttribute { get { return ResolveReference(GetAttributeValue(null, "style")); } }
        public string PositionDescription { get { return "<" + Element.Name.LocalName + ">"; } }

        // "@type/name", "@+id/name", "@android:type/name" -> the resource id, 0 if unknown.
        public static int ResolveReference(string value)
        {
            if (string.IsNullOrEmpty(value) || (value[0] != '@' && value[0] != '?')) return 0;
            string v = value.Substring(1).TrimStart('+');
            bool platform = v.StartsWith("android:", StringComparison.Ordinal);
            if (platform) v = v.Substring(8);
            int slash = v.IndexOf('/');
            if (slash < 0) return 0;
            string type = v.Substring(0, slash), name = v.Substring(slash + 1);
            string kind = type == "attr" ? "Attribute" : type == "anim" ? "Animation" : char.ToUpperInvariant(type[0]) + type.Substring(1);
            // "@android:" names the platform's resources (Android.Resource), never the app's own.
            if (platform) return PlatformId(kind, name);
            int id = ResourceTable.IdOf(kind, name);
            if (id == 0 && type == "id") id = ResourceTable.GeneratedId(name);
            return id;
        }

        // A platform resource by its Android.Resource constant (text2 -> Id.Text2, simple_list_item_1 ->
        // Layout.SimpleListItem1); a platform id that the stand-in does not list gets an id of its own.
        private static int PlatformId(string kind, string name)
        {
            string member = string.Concat(name.Split(new[] { '_', '.' }, StringSplitOptions.RemoveEmptyEntries).Select(p => char.ToUpperInvariant(p[0]) + p.Substring(1)));
            var field = typeof(global::Android.Resource).GetNestedType(kind)?.GetField(member);
            if (field != null) return (int)field.GetRawConstantValue();
            return kind == "Id" ? ResourceTable.GeneratedId("android:" + name) : 0;
        }
    }
}
