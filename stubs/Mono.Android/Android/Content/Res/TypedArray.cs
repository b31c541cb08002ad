// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The values of a styleable's attributes as an element's attribute set gives them (attribute ids -> names
// through the Resource.Attribute classes); attributes absent from the set give the defaults.
using System.Globalization;

namespace Android.Content.Res
{
    public partial class TypedArray : global::Java.Lang.Object
    {
        readonly string[] raw;
        readonly int[] present;

        internal TypedArray(global::Android.Util.IAttributeSet set, int[] attrs) : this(set, attrs, null) { }

        // Values from the element's attributes first, then from the style (a view's default style or the theme).
        internal TypedArray(global::Android.Util.IAttributeSet set, int[] attrs, string style)
        {
            attrs = attrs ?? new int[0];
            raw = new string[attrs.Length];
            var found = new global::System.Collections.Generic.List<int>();
            if (set != null)
                for (int i = 0; i < attrs.Length; i++)
                {
                    var name = ResourceTable.GetEntryName(attrs[i]);
                    if (name == null) continue;
                    for (int a = 0; a < set.AttributeCount; a++)
                    {
                        var an = set.GetAttributeName(a) ?? "";
                        int colon = an.IndexOf(':'); if (colon >= 0) an = an.Substring(colon + 1);
                        if (an == name || an.Replace('.', '_') == name) { raw[i] = set.GetAttributeValue(a); found.Add(i); break; }
                    }
                }
            for (int i = 0; i < attrs.Length && style != null; i++)
                if (raw[i] == null && ResourceTable.StyleValue(style, attrs[i]) is string v) { raw[i] = v; found.Add(i); }
            found.Sort();
            present = found.ToArray();
        }

        public virtual int Length() => raw.Length;
        public virtual int IndexCount => present.Length;
        public virtual int GetIndex(int at) => present[at];
        public virtual bool HasValue(int index) => index >= 0 && index < raw.Length && raw[index] != null;
        string Value(int index) => HasValue(index) ? ResourceTable.Resolve(raw[index]) : null;

        public virtual string GetString(int index) => Value(index);
        public virtual bool GetBoolean(int index, bool defValue) => bool.TryParse(Value(index), out var b) ? b : defValue;
        public virtual int GetInt(int index, int defValue) => ParseInt(Value(index), defValue);
        public virtual int GetInteger(int index, int defValue) => ParseInt(Value(index), defValue);
        public virtual float GetFloat(int index, float defValue) => float.TryParse(Value(index), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : defValue;
        public virtual float GetFraction(int index, int @base, int pbase, float defValue)
        {
            var v = Value(index); if (v == null) return defValue;
            bool parent = v.EndsWith("%p"); v = v.TrimEnd('p').TrimEnd('%');
            return float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f / 100f * (parent ? pbase : @base) : defValue;
        }
        public virtual global::Android.Graphics.Color GetColor(int index, int defValue)
        {
            var v = Value(index);
            return new global::Android.Graphics.Color(v != null && v.Trim().StartsWith("#") ? ResourceTable.ParseColor(v) : defValue);
        }
        public virtual ColorStateList GetColorStateList(int index)
        {
            var v = Value(index);
            return v != null && v.Trim().StartsWith("#") ? ColorStateList.ValueOf(new global::Android.Graphics.Color(ResourceTable.ParseColor(v))) : null;
        }
        public virtual float GetDimension(int index, float defValue)
        {
            var v = Value(index); if (v == null) return defValue;
            try { return ResourceTable.ParseDimension(v, Resources.System.DisplayMetrics); } catch (global::System.FormatException) { return defValue; }
        }
        public virtual int GetDimensionPixelSize(int index, int defValue) => HasValue(index) ? (int)(GetDimension(index, defValue) + 0.5f) : defValue;
        public virtual int GetDimensionPixelOffset(int index, int defValue) => HasValue(index) ? (int)GetDimension(index, defValue) : defValue;
        public virtual int GetLayoutDimension(int index, int defValue)
        {
            var v = Value(index);
            if (v == "match_parent" || v == "fill_parent") return -1;
            if (v == "wrap_content") return -2;
            return GetDimensionPixelSize(index, defValue);
        }
        public virtual int GetResourceId(int index, int defValue) { var id = ResourceTable.ReferenceId(HasValue(index) ? raw[index] : null); return id != 0 ? id : defValue; }
        public virtual global::Android.Graphics.Drawables.Drawable GetDrawable(int index)
        {
            var v = Value(index);
            return v != null && v.Trim().StartsWith("#") ? new global::Android.Graphics.Drawables.ColorDrawable(new global::Android.Graphics.Color(ResourceTable.ParseColor(v))) : null;
        }
        public virtual void Recycle() { }

        static int ParseInt(string v, int defValue)
        {
            if (v == null) return defValue;
            v = v.Trim();
            if (v.StartsWith("#")) return ResourceTable.ParseColor(v);
            if (v.StartsWith("0x")) return int.Parse(v.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : defValue;
        }
    }
}
