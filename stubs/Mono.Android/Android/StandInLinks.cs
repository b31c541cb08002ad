// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Links from the app-side stand-in types (Android.App, Content, OS...) to stand-in types that other files
// define (Graphics.Color, Views, Java.Lang.Thread): found by reflection, so that each side builds alone.
using System;
using System.Linq;
using System.Reflection;

namespace Android
{
    internal static class StandInLinks
    {
        static object Create(Type t, params object[] args)
        {
            foreach (var c in t.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var ps = c.GetParameters();
                if (ps.Length != args.Length) continue;
                bool ok = true;
                for (int i = 0; i < ps.Length && ok; i++)
                    ok = args[i] == null ? !ps[i].ParameterType.IsValueType : ps[i].ParameterType.IsInstanceOfType(args[i]);
                if (ok) return c.Invoke(args);
            }
            return null;
        }

        static object CallStatic(Type t, string name, params object[] args)
        {
            var m = t.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m?.Invoke(null, args);
        }

        static object Call(object target, string name, params object[] args)
        {
            if (target == null) return null;
            var m = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(x => x.Name == name && !x.IsGenericMethodDefinition && x.GetParameters().Length == args.Length
                    && x.GetParameters().Select((p, i) => args[i] == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
            return m?.Invoke(target, args);
        }

        public static global::Android.Graphics.Color NewColor(int argb)
        {
            var c = Create(typeof(global::Android.Graphics.Color), argb);
            return c is global::Android.Graphics.Color col ? col : default;
        }

        public static int ColorToArgb(global::Android.Graphics.Color color)
        {
            var r = Call(color, "ToArgb");
            return r is int i ? i : 0;
        }

        public static global::Android.Graphics.Drawables.Drawable NewColorDrawable(int argb)
        {
            var t = typeof(global::Android.Graphics.Drawables.ColorDrawable);
            return (Create(t, NewColor(argb)) ?? Create(t, argb)) as global::Android.Graphics.Drawables.Drawable;
        }

        public static global::Java.Lang.Thread CurrentJavaThread() => CallStatic(typeof(global::Java.Lang.Thread), "CurrentThread") as global::Java.Lang.Thread;

        public static global::Android.Views.Window NewWindow(global::Android.Content.Context context)
            => (Create(typeof(global::Android.Views.Window), context) ?? Create(typeof(global::Android.Views.Window))) as global::Android.Views.Window;

        public static global::Android.Views.LayoutInflater NewLayoutInflater(global::Android.Content.Context context)
        {
            var t = typeof(global::Android.Views.LayoutInflater);
            return (CallStatic(t, "From", context) ?? Create(t, context)) as global::Android.Views.LayoutInflater;
        }

        public static global::Android.Views.MenuInflater NewMenuInflater(global::Android.Content.Context context)
            => (Create(typeof(global::Android.Views.MenuInflater), context) ?? Create(typeof(global::Android.Views.MenuInflater))) as global::Android.Views.MenuInflater;

        public static global::Android.Views.View Inflate(global::Android.Content.Context context, int layoutId, global::Android.Views.ViewGroup root, bool attach)
            => Call(NewLayoutInflater(context), "Inflate", layoutId, root, attach) as global::Android.Views.View;

        public static global::Android.Views.View FindViewById(object view, int id) => Call(view, "FindViewById", id) as global::Android.Views.View;

        public static global::Java.IO.File NewFile(string path)
            => (Create(typeof(global::Java.IO.File), path) ?? Create(typeof(global::Java.IO.File))) as global::Java.IO.File;

        // a JavaDictionary (Android.Runtime) holding the entries of a map, as a Java HashMap reads back
        public static global::System.Collections.IDictionary NewJavaDictionary(global::System.Collections.IDictionary entries)
        {
            var d = Create(typeof(global::Android.Runtime.JavaDictionary)) as global::System.Collections.IDictionary;
            if (d == null) return entries;
            foreach (global::System.Collections.DictionaryEntry e in entries) d[e.Key] = e.Value;
            return d;
        }

        // a platform view of the given type, made through its (Context) constructor
        public static T NewView<T>(global::Android.Content.Context context) where T : class => Create(typeof(T), context) as T;

        public static void Invoke(object target, string name, params object[] args) => Call(target, name, args);

        public static object Get(object target, string property)
            => target?.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance)?.GetValue(target);
    }
}
