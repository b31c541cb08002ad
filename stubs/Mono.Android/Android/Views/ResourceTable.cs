// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Views
{
    // The app's resources as the stand-in finds them: ids and names from every loaded class named Resource
    // (nested Layout, Id, Menu, String, Drawable...), files from the embedded resources named "<type>/<name>.xml".
    internal static class ResourceTable
    {
        private static readonly object gate = new object();
        private static readonly Dictionary<string, int> generatedIds = new Dictionary<string, int>();
        private static int nextGeneratedId = 0x7f7f0000;

        private static IEnumerable<Assembly> Assemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && !a.FullName.StartsWith("System", StringComparison.Ordinal) && !a.FullName.StartsWith("Microsoft", StringComparison.Ordinal));
        }
        private static readonly Dictionary<string, List<Type>> kindCache = new Dictionary<string, List<Type>>();
        private static int cachedAssemblyCount;

        // The nested classes of kind ("Layout", "Id"...) in every class named Resource; cached until more assemblies load.
        private static List<Type> ResourceKinds(string kind)
        {
            lock (gate)
            {
                int count = AppDomain.CurrentDomain.GetAssemblies().Length;
                if (count != cachedAssemblyCount) { kindCache.Clear(); cachedAssemblyCount = count; }
                List<Type> found;
                if (kindCache.TryGetValue(kind, out found)) return found;
                found = new List<Type>();
                foreach (var a in Assemblies())
                {
                    Type[] types;
                    try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
                    foreach (var t in types)
                        if (t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource") found.Add(t);
                }
                kindCache[kind] = found;
                return found;
            }
        }

        // The name of a resource id of the given kind ("Layout", "Id", "Menu"...), or null.
        public static string NameOf(string kind, int id)
        {
            return global::Android.Content.Res.ResourceTable.NameOf(kind, id);
        }

        // The id of a named resource, app's Resource classes first, then the platform's Android.Resource; 0 if none.
        public static int IdOf(string kind, string name)
        {
            foreach (var t in ResourceKinds(kind))
            {
                if (t.Namespace == "Android" && t.DeclaringType.FullName == "Android.Resource") continue;
                var f = t.GetField(name, BindingFlags.Public | BindingFlags.Static);
                if (f != null && f.FieldType == typeof(int)) return (int)f.GetValue(null);
            }
            foreach (var t in ResourceKinds(kind))
            {
                var f = t.GetField(ToPascal(name), BindingFlags.Public | BindingFlags.Static) ?? t.GetField(name, BindingFlags.Public | BindingFlags.Static);
                if (f != null && f.FieldType == typeof(int)) return (int)f.GetValue(null);
            }
            return 0;
        }

        // An id for a name no Resource class holds ("@+id/x" in a layout only): the same number each time.
        public static int GeneratedId(string name)
        {
            lock (gate)
            {
                int id;
                if (!generatedIds.TryGetValue(name, out id)) generatedIds[name] = id = nextGeneratedId++;
                return id;
            }
        }

        // The name given to a generated id, or null.
        public static string GeneratedName(int id)
        {
            lock (gate)
                foreach (var kv in generatedIds) if (kv.Value == id) return kv.Key;
            return null;
        }

        private static string ToPascal(string snake)
        {
            return string.Concat(snake.Split('_').Where(p => p.Length > 0).Select(p => char.ToUpperInvariant(p[0]) + p.Substring(1)));
        }

        // The embedded XML "<folder>/<name>.xml" (logical name, or ending in "/<folder>/<name>.xml") from the loaded assemblies, or null.
        public static XDocument LoadXml(string folder, string name)
        {
            if (name == null) return null;
            string logical = folder + "/" + name + ".xml";
            foreach (var match in new Func<string, bool>[]
            {
                n => string.Equals(n, logical, StringComparison.Ordinal) || n.EndsWith("/" + logical, StringComparison.Ordinal),
                n => string.Equals(n, logical, StringComparison.OrdinalIgnoreCase) || n.EndsWith("/" + logical, StringComparison.OrdinalIgnoreCase)
            })
                foreach (var a in Assemblies())
                {
                    string found = a.GetManifestResourceNames().Select(n => n.Replace('\\', '/')).FirstOrDefault(match);
                    if (found == null) continue;
                    var stream = a.GetManifestResourceStream(found) ?? a.GetManifestResourceStream(found.Replace('/', '\\'));
                    using (stream) return XDocument.Load(stream);
                }
            return null;
        }

        // A value from the embedded values XML (<string name="x">, <color name="x">, <dimen name="x">...).
        public static string Value(string type, string name)
        {
            return global::Android.Content.Res.ResourceTable.FindValue(type, name);
        }
    }
}
