// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    // Builds a view tree from the embedded layout XML of a resource id (id -> name through the Resource
    // classes). Tags are platform views by simple name (LinearLayout, TextView...) or classes by full name
    // (the project's own views, support views), made through their (Context, IAttributeSet) constructor.
    public partial class LayoutInflater : global::Java.Lang.Object
    {
        private static readonly string[] platformNamespaces = { "Android.Widget", "Android.Views", "Android.Webkit" };
        private static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();

        protected LayoutInflater(Context context) { Context = context; }
        public Context Context { get; private set; }

        public static LayoutInflater From(Context context) { return new LayoutInflater(context); }
        public static LayoutInflater FromContext(Context context) { return From(context); }
        public virtual LayoutInflater CloneInContext(Context newContext) { return new LayoutInflater(newContext); }

        public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string name = ResourceTable.NameOf("Layout", resource);
            if (name == null) throw new global::Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + resource.ToString("x") + " is not a layout");
            var doc = ResourceTable.LoadXml("layout", name);
            if (doc == null || doc.Root == null) throw new global::Android.Content.Res.Resources.NotFoundException("Layout resource layout/" + name + ".xml is missing");
            return Inflate(doc.Root, root, attachToRoot);
        }

        internal View Inflate(XElement rootElement, ViewGroup root, bool attachToRoot)
        {
            if (rootElement.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot) throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(rootElement, root);
                return root;
            }
            var view = CreateView(rootElement, root);
            var attrs = new LayoutAttributeSet(rootElement);
            ViewGroup.LayoutParams lp = null;
            if (root != null)
            {
                lp = MakeLayoutParams(root, attrs);
                if (!attachToRoot) view.LayoutParameters = lp;
            }
            var group = view as ViewGroup;
            if (group != null) InflateChildren(rootElement, group);
            view.FinishInflate();
            if (root != null && attachToRoot)
            {
                root.AddView(view, lp);
                return root;
            }
            return view;
        }

        private void InflateChildren(XElement parentElement, ViewGroup parent)
        {
            foreach (var e in parentElement.Elements())
            {
                string tag = e.Name.LocalName;
                if (tag == "requestFocus") { parent.RequestFocus(); continue; }
                if (tag == "include")
                {
                    int layoutId = LayoutAttributeSet.ResolveReference((string)e.Attribute("layout"));
                    if (layoutId == 0) continue;
                    var doc = ResourceTable.LoadXml("layout", ResourceTable.NameOf("Layout", layoutId));
                    if (doc == null) continue;
                    if (doc.Root.Name.LocalName == "merge") { InflateChildren(doc.Root, parent); continue; }
                    var included = Inflate(doc.Root, parent, false);
                    var ia = new LayoutAttributeSet(e);
                    if (ia.IdAttribute != null) included.Id = LayoutAttributeSet.ResolveReference(ia.IdAttribute);
                    if (ia.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "layout_width") != null) included.LayoutParameters = MakeLayoutParams(parent, ia);
                    string vis = ia.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "visibility");
                    if (vis != null) included.Visibility = ParseVisibility(vis);
                    parent.AddView(included);
                    continue;
                }
                var view = CreateView(e, parent);
                var attrs = new LayoutAttributeSet(e);
                var lp = MakeLayoutParams(parent, attrs);
                var group = view as ViewGroup;
                if (group != null) InflateChildren(e, group);
                view.FinishInflate();
                parent.AddView(view, lp);
            }
        }

        // Makes the view of one element, then sets the platform attributes it carries.
        private View CreateView(XElement e, ViewGroup parent)
        {
            string tag = e.Name.LocalName;
            if (tag == "view") tag = (string)e.Attribute("class") ?? tag;
            var attrs = new LayoutAttributeSet(e);
            var type = ResolveViewType(tag);
            if (type == null) throw new InvalidOperationException("Binary XML: Error inflating class " + tag);
            var context = Context ?? (parent == null ? null : parent.Context);
            View view;
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            try
            {
                if (ctor != null) view = (View)ctor.Invoke(new object[] { context, attrs });
                else
                {
                    ctor = type.GetConstructor(new[] { typeof(Context) });
                    if (ctor == null) throw new InvalidOperationException("Binary XML: Error inflating class " + tag + ": no (Context, IAttributeSet) constructor");
                    view = (View)ctor.Invoke(new object[] { context });
                }
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
            ApplyAttributes(view, attrs);
            return view;
        }

        internal static Type ResolveViewType(string tag)
        {
            lock (typeCache)
            {
                Type t;
                if (typeCache.TryGetValue(tag, out t)) return t;
                t = FindType(tag);
                typeCache[tag] = t;
                return t;
            }
        }
        private static Type FindType(string tag)
        {
            var platform = typeof(View).Assembly;
            if (tag.IndexOf('.') < 0)
            {
                foreach (var ns in platformNamespaces)
                {
                    var t = platform.GetType(ns + "." + tag);
                    if (t != null && typeof(View).IsAssignableFrom(t)) return t;
                }
                return null;
            }
            // A full class name, or the lowercased-namespace form (md5-less "ns.sub.ClassName").
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToList();
            foreach (var a in assemblies)
            {
                var t = a.GetType(tag);
                if (t != null && typeof(View).IsAssignableFrom(t)) return t;
            }
            foreach (var a in assemblies)
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(x => x != null).ToArray(); }
                foreach (var t in types)
                    if (t.FullName != null && string.Equals(t.FullName.Replace('+', '.'), tag, StringComparison.OrdinalIgnoreCase) && typeof(View).IsAssignableFrom(t)) return t;
            }
            // Google Play classes are bound without their "com.google." prefix.
            if (tag.StartsWith("com.google.", StringComparison.Ordinal))
            {
                string bound = tag.Substring(11);
                foreach (var t in platform.GetTypes())
                    if (string.Equals(t.FullName, bound, StringComparison.OrdinalIgnoreCase) && typeof(View).IsAssignableFrom(t)) return t;
            }
            // Other Java class names of the platform: the simple name in the stand-in.
            string simple = tag.Substring(tag.LastIndexOf('.') + 1);
            foreach (var t in platform.GetTypes())
                if (t.Name == simple && typeof(View).IsAssignableFrom(t)) return t;
            return null;
        }

        private static ViewGroup.LayoutParams MakeLayoutParams(ViewGroup parent, LayoutAttributeSet attrs)
        {
            var lp = parent.GenerateLayoutParams(attrs);
            string ns = LayoutAttributeSet.AndroidNamespace;
            lp.Width = ParseSize(attrs.GetAttributeValue(ns, "layout_width"), ViewGroup.LayoutParams.WrapContent);
            lp.Height = ParseSize(attrs.GetAttributeValue(ns, "layout_height"), ViewGroup.LayoutParams.WrapContent);
            var m = lp as ViewGroup.MarginLayoutParams;
            if (m != null)
            {
                int all = ParseSize(attrs.GetAttributeValue(ns, "layout_margin"), 0);
                m.SetMargins(
                    ParseSize(attrs.GetAttributeValue(ns, "layout_marginLeft") ?? attrs.GetAttributeValue(ns, "layout_marginStart"), all),
                    ParseSize(attrs.GetAttributeValue(ns, "layout_marginTop"), all),
                    ParseSize(attrs.GetAttributeValue(ns, "layout_marginRight") ?? attrs.GetAttributeValue(ns, "layout_marginEnd"), all),
                    ParseSize(attrs.GetAttributeValue(ns, "layout_marginBottom"), all));
            }
            var ll = lp as LinearLayout.LayoutParams;
            if (ll != null)
            {
                ll.Weight = attrs.GetAttributeFloatValue(ns, "layout_weight", 0f);
                string g = attrs.GetAttributeValue(ns, "layout_gravity");
                if (g != null) ll.Gravity = ParseGravity(g);
            }
            var fl = lp as FrameLayout.LayoutParams;
            if (fl != null)
            {
                string g = attrs.GetAttributeValue(ns, "layout_gravity");
                if (g != null) fl.Gravity = ParseGravity(g);
            }
            return lp;
        }

        // The platform attributes a plain view understands.
        private static void ApplyAttributes(View view, LayoutAttributeSet attrs)
        {
            string ns = LayoutAttributeSet.AndroidNamespace;
            string v;
            if ((v = attrs.IdAttribute) != null) view.Id = LayoutAttributeSet.ResolveReference(v);
            if ((v = attrs.GetAttributeValue(ns, "visibility")) != null) view.Visibility = ParseVisibility(v);
            if ((v = attrs.GetAttributeValue(ns, "enabled")) != null) view.Enabled = v != "false";
            if ((v = attrs.GetAttributeValue(ns, "clickable")) != null) view.Clickable = v == "true";
            if ((v = attrs.GetAttributeValue(ns, "focusable")) != null) view.Focusable = v == "true";
            if ((v = attrs.GetAttributeValue(ns, "focusableInTouchMode")) != null) view.FocusableInTouchMode = v == "true";
            if ((v = attrs.GetAttributeValue(ns, "tag")) != null) view.Tag = new global::Java.Lang.String(ResolveString(v));
            if ((v = attrs.GetAttributeValue(ns, "contentDescription")) != null) view.ContentDescription = ResolveString(v);
            if ((v = attrs.GetAttributeValue(ns, "alpha")) != null) view.Alpha = attrs.GetAttributeFloatValue(ns, "alpha", 1f);
            if ((v = attrs.GetAttributeValue(ns, "background")) != null)
            {
                var color = ParseColor(v);
                if (color.HasValue) view.SetBackgroundColor(color.Value);
                else { int id = LayoutAttributeSet.ResolveReference(v); if (id != 0) view.SetBackgroundResource(id); }
            }
            if (new[] { "padding", "paddingLeft", "paddingStart", "paddingTop", "paddingRight", "paddingEnd", "paddingBottom" }.Any(n => attrs.GetAttributeValue(ns, n) != null))
            {
                string all = attrs.GetAttributeValue(ns, "padding");
                view.SetPadding(
                    ParseSize(attrs.GetAttributeValue(ns, "paddingLeft") ?? attrs.GetAttributeValue(ns, "paddingStart") ?? all, view.PaddingLeft),
                    ParseSize(attrs.GetAttributeValue(ns, "paddingTop") ?? all, view.PaddingTop),
                    ParseSize(attrs.GetAttributeValue(ns, "paddingRight") ?? attrs.GetAttributeValue(ns, "paddingEnd") ?? all, view.PaddingRight),
                    ParseSize(attrs.GetAttributeValue(ns, "paddingBottom") ?? all, view.PaddingBottom));
            }

            var linear = view as LinearLayout;
            if (linear != null)
            {
                if ((v = attrs.GetAttributeValue(ns, "orientation")) != null) linear.Orientation = v == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
                if ((v = attrs.GetAttributeValue(ns, "gravity")) != null) linear.SetGravity(ParseGravity(v));
                if ((v = attrs.GetAttributeValue(ns, "weightSum")) != null) linear.WeightSum = attrs.GetAttributeFloatValue(ns, "weightSum", -1f);
            }
            var text = view as TextView;
            if (text != null)
            {
                if ((v = attrs.GetAttributeValue(ns, "text")) != null) text.Text = ResolveString(v);
                if ((v = attrs.GetAttributeValue(ns, "hint")) != null) text.Hint = ResolveString(v);
                if ((v = attrs.GetAttributeValue(ns, "gravity")) != null) text.Gravity = ParseGravity(v);
                if ((v = attrs.GetAttributeValue(ns, "textColor")) != null) { var c = ParseColor(v); if (c.HasValue) text.SetTextColor(c.Value); }
                if ((v = attrs.GetAttributeValue(ns, "textSize")) != null) text.SetTextSize(ComplexUnitType.Sp, ParseFloat(v));
                if ((v = attrs.GetAttributeValue(ns, "singleLine")) != null) text.SetSingleLine(v == "true");
                if ((v = attrs.GetAttributeValue(ns, "maxLines")) != null) text.SetMaxLines(attrs.GetAttributeIntValue(ns, "maxLines", int.MaxValue));
                if ((v = attrs.GetAttributeValue(ns, "inputType")) != null) text.InputType = ParseInputType(v);
                if ((v = attrs.GetAttributeValue(ns, "textStyle")) != null)
                    text.SetTypeface(Typeface.Default, v.Contains("bold") && v.Contains("italic") ? TypefaceStyle.BoldItalic : v.Contains("bold") ? TypefaceStyle.Bold : v.Contains("italic") ? TypefaceStyle.Italic : TypefaceStyle.Normal);
            }
            var compound = view as CompoundButton;
            if (compound != null && (v = attrs.GetAttributeValue(ns, "checked")) != null) compound.Checked = v == "true";
            var image = view as ImageView;
            if (image != null && (v = attrs.GetAttributeValue(ns, "src")) != null)
            {
                var c = ParseColor(v);
                if (c.HasValue) image.SetImageDrawable(new ColorDrawable(c.Value));
                else { int id = LayoutAttributeSet.ResolveReference(v); if (id != 0) image.SetImageResource(id); }
            }
            var progress = view as ProgressBar;
            if (progress != null)
            {
                if ((v = attrs.GetAttributeValue(ns, "max")) != null) progress.Max = attrs.GetAttributeIntValue(ns, "max", 100);
                if ((v = attrs.GetAttributeValue(ns, "progress")) != null) progress.Progress = attrs.GetAttributeIntValue(ns, "progress", 0);
            }
        }

        private static ViewStates ParseVisibility(string v)
        {
            return v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
        }
        internal static string ResolveString(string v)
        {
            if (v.StartsWith("@string/", StringComparison.Ordinal) || v.StartsWith("@android:string/", StringComparison.Ordinal))
                return ResourceTable.Value("string", v.Substring(v.IndexOf('/') + 1)) ?? "";
            if (v.StartsWith("\\@", StringComparison.Ordinal)) return v.Substring(1);
            return v;
        }
        private static Color? ParseColor(string v)
        {
            if (v.StartsWith("@color/", StringComparison.Ordinal)) v = ResourceTable.Value("color", v.Substring(7)) ?? "";
            if (v.StartsWith("@android:color/", StringComparison.Ordinal))
            {
                string n = v.Substring(15);
                return n == "transparent" ? Color.Transparent : n == "white" ? Color.White : n == "black" ? Color.Black : null;
            }
            if (!v.StartsWith("#", StringComparison.Ordinal)) return null;
            if (v.Length == 4 || v.Length == 5) v = "#" + string.Concat(v.Substring(1).Select(c => new string(c, 2)));
            try { return Color.ParseColor(v); } catch (ArgumentException) { return null; } catch (FormatException) { return null; }
        }
        private static float ParseFloat(string v)
        {
            if (v.StartsWith("@dimen/", StringComparison.Ordinal)) v = ResourceTable.Value("dimen", v.Substring(7)) ?? "0";
            string num = new string(v.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            float f;
            return float.TryParse(num, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0f;
        }
        // Sizes in pixels at the stand-in's density (2): dp and sp count twice.
        internal static int ParseSize(string v, int defaultValue)
        {
            if (string.IsNullOrEmpty(v)) return defaultValue;
            if (v == "match_parent" || v == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
            if (v == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
            if (v.StartsWith("@dimen/", StringComparison.Ordinal)) v = ResourceTable.Value("dimen", v.Substring(7)) ?? "0";
            float f = ParseFloat(v);
            return (int)Math.Round(v.EndsWith("px", StringComparison.Ordinal) ? f : f * 2f);
        }
        internal static GravityFlags ParseGravity(string v)
        {
            GravityFlags g = GravityFlags.NoGravity;
            foreach (var part in v.Split('|'))
            {
                switch (part.Trim())
                {
                    case "top": g |= GravityFlags.Top; break;
                    case "bottom": g |= GravityFlags.Bottom; break;
                    case "left": g |= GravityFlags.Left; break;
                    case "right": g |= GravityFlags.Right; break;
                    case "start": g |= GravityFlags.Start; break;
                    case "end": g |= GravityFlags.End; break;
                    case "center": g |= GravityFlags.Center; break;
                    case "center_vertical": g |= GravityFlags.CenterVertical; break;
                    case "center_horizontal": g |= GravityFlags.CenterHorizontal; break;
                    case "fill": g |= GravityFlags.Fill; break;
                    case "fill_horizontal": g |= GravityFlags.FillHorizontal; break;
                    case "fill_vertical": g |= GravityFlags.FillVertical; break;
                }
            }
            return g;
        }
        private static global::Android.Text.InputTypes ParseInputType(string v)
        {
            var t = global::Android.Text.InputTypes.Null;
            foreach (var part in v.Split('|'))
            {
                switch (part.Trim())
                {
                    case "text": t |= global::Android.Text.InputTypes.ClassText; break;
                    case "number": t |= global::Android.Text.InputTypes.ClassNumber; break;
                    case "numberDecimal": t |= global::Android.Text.InputTypes.ClassNumber | global::Android.Text.InputTypes.NumberFlagDecimal; break;
                    case "phone": t |= global::Android.Text.InputTypes.ClassPhone; break;
                    case "textPassword": t |= global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextVariationPassword; break;
                    case "numberPassword": t |= global::Android.Text.InputTypes.ClassNumber | global::Android.Text.InputTypes.NumberVariationPassword; break;
                    case "textEmailAddress": t |= global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextVariationEmailAddress; break;
                    case "textMultiLine": t |= global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextFlagMultiLine; break;
                }
            }
            return t;
        }
    }
}
