// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Values are read from the embedded values XML through ResourceTable (ids -> names by the Resource classes).
using System;
using System.Linq;
using System.Globalization;

namespace Android.Content.Res
{
    public partial class Resources : global::Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();

        public virtual global::Android.Util.DisplayMetrics DisplayMetrics { get; } = new global::Android.Util.DisplayMetrics();
        public virtual Configuration Configuration { get; } = new Configuration();

        public virtual string GetString(int id) => ResourceTable.GetRawValue(id);
        public virtual string GetString(int id, params global::Java.Lang.Object[] formatArgs) => Format(GetString(id), formatArgs);
        public virtual string[] GetStringArray(int id) => ResourceTable.GetRawValue(id).Split('\n');

        public virtual global::Android.Graphics.Color GetColor(int id) => new global::Android.Graphics.Color(GetColorValue(id));
        /// <summary>
        /// The theme is ignored here, unlike Android, which uses it to resolve theme attributes
        /// inside a color state list.
        /// </summary>
        public virtual global::Android.Graphics.Color GetColor(int id, Theme theme) => GetColor(id);
        internal int GetColorValue(int id) => ResourceTable.ParseColor(ResourceTable.GetRawValue(id));
        /// <summary>
        /// This gives a single-colour list, unlike Android, which loads a selector resource with
        /// its own colour for each state.
        /// </summary>
        public virtual ColorStateList GetColorStateList(int id) => ColorStateList.ValueOf(GetColor(id));

        public virtual float GetDimension(int id) => ResourceTable.ParseDimension(ResourceTable.GetRawValue(id), DisplayMetrics);
        public virtual int GetDimensionPixelSize(int id) { var f = GetDimension(id); int r = (int)(f + 0.5f); return r == 0 && f > 0 ? 1 : r; }
        public virtual int GetDimensionPixelOffset(int id) => (int)GetDimension(id);
        public virtual int GetInteger(int id) => int.Parse(ResourceTable.GetRawValue(id).Trim(), CultureInfo.InvariantCulture);
        public virtual bool GetBoolean(int id) => bool.Parse(ResourceTable.GetRawValue(id).Trim());

        // No drawable files are here: a color value gives a ColorDrawable, anything else null.
        public virtual global::Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            if (!ResourceTable.TryGetName(id, out var kind, out var name)) throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            var v = ResourceTable.FindValue(kind, name);
            // a <shape> drawable of the app is a gradient drawable, of its solid colour
            var shape = kind == "drawable" ? global::Android.Views.ResourceTable.LoadXml("drawable", name)?.Root : null;
            if (shape != null && shape.Name.LocalName == "shape")
            {
                var drawable = new global::Android.Graphics.Drawables.GradientDrawable();
                var solid = shape.Elements().FirstOrDefault(e => e.Name.LocalName == "solid")?.Attributes().FirstOrDefault(a => a.Name.LocalName == "color")?.Value;
                if (solid != null && solid.StartsWith("#")) drawable.SetColor(ResourceTable.ParseColor(solid));
                return drawable;
            }
            // an image of the app has no pixels here: a drawable that draws nothing stands for it
            return v != null && v.Trim().StartsWith("#") ? new global::Android.Graphics.Drawables.ColorDrawable(new global::Android.Graphics.Color(ResourceTable.ParseColor(v))) : new global::Android.Graphics.Drawables.BitmapDrawable();
        }
        public virtual global::Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);

        /// <summary>
        /// Both the package prefix and defPackage are ignored here, unlike Android, which looks the
        /// name up in that package.
        /// </summary>
        public virtual int GetIdentifier(string name, string defType, string defPackage)
        {
            if (name == null) return 0;
            var n = name;
            int colon = n.IndexOf(':'); if (colon >= 0) n = n.Substring(colon + 1);
            int slash = n.IndexOf('/');
            if (slash >= 0) { defType = n.Substring(0, slash); n = n.Substring(slash + 1); }
            return ResourceTable.GetId(defType, n.Replace('.', '_'));
        }

        public virtual string GetResourceEntryName(int resid) => ResourceTable.GetEntryName(resid) ?? throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));
        public virtual string GetResourceName(int resid) => ResourceTable.TryGetName(resid, out var k, out var n) ? k + "/" + n : throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));
        public virtual string GetResourceTypeName(int resid) => ResourceTable.TryGetName(resid, out var k, out _) ? k : throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));

        // Raw files are embedded as "raw/<name>.<ext>" when the app has any.
        public virtual global::System.IO.Stream OpenRawResource(int id)
        {
            var name = ResourceTable.GetEntryName(id) ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                foreach (var r in asm.GetManifestResourceNames())
                {
                    var n = r.Replace('\\', '/');
                    int i = n.IndexOf("raw/" + name + ".", StringComparison.Ordinal);
                    if (i == 0 || (i > 0 && n[i - 1] == '/')) return asm.GetManifestResourceStream(r);
                }
            }
            throw new NotFoundException("File res/raw/" + name + " not found");
        }

        /// <summary>
        /// Of the flags, only a precision on %f is applied and the rest are dropped, unlike Java
        /// formatting, which also applies width, padding and grouping.
        /// </summary>
        internal static string Format(string format, object[] args)
        {
            if (args == null || args.Length == 0) return format;
            // Java format specifiers (%s, %d, %1$s, %.2f) -> .NET
            var sb = new global::System.Text.StringBuilder();
            int next = 0;
            for (int i = 0; i < format.Length; i++)
            {
                char c = format[i];
                if (c != '%' || i + 1 >= format.Length) { sb.Append(c); continue; }
                if (format[i + 1] == '%') { sb.Append('%'); i++; continue; }
                int j = i + 1; int index = -1;
                int k = j; while (k < format.Length && char.IsDigit(format[k])) k++;
                if (k < format.Length && format[k] == '$' && k > j) { index = int.Parse(format.Substring(j, k - j)) - 1; j = k + 1; }
                int precStart = j; while (j < format.Length && "0123456789.-+,".IndexOf(format[j]) >= 0) j++;
                if (j >= format.Length) { sb.Append(format, i, format.Length - i); break; }
                string flags = format.Substring(precStart, j - precStart);
                char conv = format[j];
                object a = args[index >= 0 ? index : next++];
                if (a is global::Java.Lang.Object jo) a = jo.ToString();
                int dot = flags.IndexOf('.');
                if ((conv == 'f') && dot >= 0) sb.Append(Convert.ToDouble(a, CultureInfo.InvariantCulture).ToString("F" + flags.Substring(dot + 1), CultureInfo.InvariantCulture));
                else sb.Append(Convert.ToString(a, CultureInfo.InvariantCulture));
                i = j;
            }
            return sb.ToString();
        }

        public partial class NotFoundException : global::System.Exception
        {
            public NotFoundException() { }
            public NotFoundException(string name) : base(name) { }
        }

        public partial class Theme : global::Java.Lang.Object
        {
            internal Theme(string style) { Style = style; }
            internal string Style { get; set; }

            // An attribute of the theme: colors and dimensions as their value (pixels), references as their id.
            public virtual bool ResolveAttribute(int resid, global::Android.Util.TypedValue outValue, bool resolveRefs)
            {
                var v = ResourceTable.StyleValue(Style, resid);
                if (v == null) return false;
                int refId = ResourceTable.ReferenceId(v);
                // TypedValue.Type is never set here, unlike Android, which fills in the value's
                // type.
                outValue.ResourceId = refId;
                var r = resolveRefs ? ResourceTable.Resolve(v)?.Trim() : v.Trim();
                if (r == null) return true;
                if (r.StartsWith("#")) outValue.Data = ResourceTable.ParseColor(r);
                else if (int.TryParse(r, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i)) outValue.Data = i;
                else if (r == "true" || r == "false") outValue.Data = r == "true" ? 1 : 0;
                else { try { outValue.Data = (int)ResourceTable.ParseDimension(r, System.DisplayMetrics); } catch (FormatException) { outValue.Data = refId; } }
                return true;
            }

            public virtual TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(null, attrs, Style);
            public virtual TypedArray ObtainStyledAttributes(int resid, int[] attrs) => new TypedArray(null, attrs, resid == 0 ? Style : ResourceTable.GetEntryName(resid));
            public virtual TypedArray ObtainStyledAttributes(global::Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
            {
                string style = defStyleRes != 0 ? ResourceTable.GetEntryName(defStyleRes) : null;
                if (style == null && defStyleAttr != 0 && ResourceTable.StyleValue(Style, defStyleAttr) is string s && s.Trim().StartsWith("@")) style = ResourceTable.StyleName(s.Trim());
                return new TypedArray(set, attrs, style ?? Style);
            }
        }
    }
}
