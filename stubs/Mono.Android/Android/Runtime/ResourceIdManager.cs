// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        private static int updated;

        // As on a device, the first call copies the app's resource ids by name into the libraries' Resource classes:
        // the app's class is "<app assembly name>.Resource" (the assembly holding the [Application] type); every other
        // class named Resource among the app's types gets, in each nested class (Id, Layout, Styleable...), the value
        // of the app's same-named field of the same type. The app's own class keeps its values.
        public static void UpdateIdValues ()
        {
            if (Interlocked.Exchange (ref updated, 1) != 0)
                return;
            Type application = ActivityThread.FindApplicationType ();
            Type appResource = application == null ? null : application.Assembly.GetType (application.Assembly.GetName ().Name + ".Resource");
            if (appResource == null) {
                updated = 0;
                return;
            }
            const BindingFlags statics = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
            foreach (Type library in ActivityThread.AppTypes ().Where (t => t.Name == "Resource" && t.DeclaringType == null && t != appResource).ToList ()) {
                foreach (Type kind in library.GetNestedTypes (BindingFlags.Public | BindingFlags.NonPublic)) {
                    Type appKind = appResource.GetNestedType (kind.Name, BindingFlags.Public | BindingFlags.NonPublic);
                    if (appKind == null)
                        continue;
                    foreach (FieldInfo field in kind.GetFields (statics)) {
                        if (field.IsLiteral || field.IsInitOnly)
                            continue;
                        FieldInfo appField = appKind.GetField (field.Name, statics);
                        if (appField != null && appField.FieldType == field.FieldType)
                            field.SetValue (null, appField.GetValue (null));
                    }
                }
            }
        }
    }
}
