// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// A component names a class of the app; in the stand-in it also keeps the managed Type when it is known.
using System;
using System.Linq;

namespace Android.Content
{
    public partial class ComponentName : global::Java.Lang.Object
    {
        internal Type ComponentType { get; }

        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public ComponentName(Context pkg, string cls) : this(pkg?.PackageName ?? global::Android.App.ActivityThread.PackageName, cls) { }
        public ComponentName(Context pkg, Type cls) : this(pkg?.PackageName ?? global::Android.App.ActivityThread.PackageName, cls?.FullName) { ComponentType = cls; }

        public virtual string PackageName { get; }
        public virtual string ClassName { get; }
        public virtual string ShortClassName => ClassName != null && PackageName != null && ClassName.StartsWith(PackageName + ".") ? ClassName.Substring(PackageName.Length) : ClassName;
        public virtual string FlattenToString() => PackageName + "/" + ClassName;

        // the managed type this component names: by full name, by [Activity(Name=...)]-style Name, or by [Register] name
        internal Type ResolveType()
        {
            if (ComponentType != null) return ComponentType;
            if (ClassName == null) return null;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                var t = asm.GetType(ClassName, false);
                if (t != null) return t;
            }
            foreach (var t in global::Android.App.ActivityThread.AppTypes())
                foreach (var a in t.GetCustomAttributes(false))
                {
                    var n = a.GetType().GetProperty("Name")?.GetValue(a) as string;
                    if (n != null && (n == ClassName || n.Replace('/', '.') == ClassName)) return t;
                }
            return null;
        }

        public override bool Equals(object obj) => obj is ComponentName c && c.PackageName == PackageName && c.ClassName == ClassName;
        public override int GetHashCode() => (PackageName + "/" + ClassName).GetHashCode();
        public override string ToString() => "ComponentInfo{" + FlattenToString() + "}";
    }
}
