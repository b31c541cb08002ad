// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device has one package installed: the app. Its activities are the app's Activity types; an intent
// resolves only when it names one of them (or MAIN of the app's package).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Content.PM
{
    public partial class PackageManager : global::Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        static string Pkg => global::Android.App.ActivityThread.PackageName;

        public virtual ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Pkg) throw new NameNotFoundException(packageName);
            return new ApplicationInfo { PackageName = Pkg, ProcessName = Pkg, MetaData = new global::Android.OS.Bundle() };
        }

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Pkg) throw new NameNotFoundException(packageName);
            var asm = global::Android.App.ActivityThread.FindApplicationType()?.Assembly;
            var version = asm?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? asm?.GetName().Version?.ToString() ?? "1.0";
            return new PackageInfo { PackageName = Pkg, VersionName = version, VersionCode = 1, ApplicationInfo = GetApplicationInfo(Pkg, flags), Providers = new ProviderInfo[0] };
        }

        public virtual IList<PackageInfo> GetInstalledPackages(PackageInfoFlags flags) => new List<PackageInfo> { GetPackageInfo(Pkg, flags) };

        public virtual global::Android.Content.Intent GetLaunchIntentForPackage(string packageName)
        {
            if (packageName != Pkg) return null;
            var launcher = global::Android.App.ActivityThread.FindLauncherActivity();
            if (launcher == null) return null;
            var i = new global::Android.Content.Intent(global::Android.Content.Intent.ActionMain);
            i.AddCategory(global::Android.Content.Intent.CategoryLauncher);
            i.SetComponent(new global::Android.Content.ComponentName(null, launcher));
            i.SetFlags(global::Android.Content.ActivityFlags.NewTask);
            return i;
        }

        public virtual bool HasSystemFeature(string name) => false;

        public virtual IList<ResolveInfo> QueryIntentActivities(global::Android.Content.Intent intent, PackageInfoFlags flags)
        {
            var r = ResolveActivity(intent, flags);
            return r == null ? new List<ResolveInfo>() : new List<ResolveInfo> { r };
        }

        public virtual ResolveInfo ResolveActivity(global::Android.Content.Intent intent, PackageInfoFlags flags)
        {
            var type = global::Android.App.ActivityThread.Resolve(intent);
            if (type == null || !typeof(global::Android.App.Activity).IsAssignableFrom(type)) return null;
            var app = GetApplicationInfo(Pkg, 0);
            var label = type.GetCustomAttribute<global::Android.App.ActivityAttribute>(false)?.Label;
            return new ResolveInfo { ActivityInfo = new ActivityInfo { Name = type.FullName, PackageName = Pkg, ApplicationInfo = app }, ResolvePackageName = Pkg, Label = label };
        }

        public partial class NameNotFoundException : global::System.Exception
        {
            public NameNotFoundException() { }
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}
