// Stand-in for the Android platform (Mono.Android): the Java side of the Java libraries that the app binds and that
// are here as stand-ins. The app names each such library in its assembly metadata ("Android.JavaLibrary", the
// assembly's name), as an APK carries its jars; a type of it marked [JavaClass] plays that Java class. JNIEnv hands
// this the instances it creates of such a class and the calls, fields and statics of it; every other class keeps
// answering the type's default. A Java instance's methods are the type's public methods of the same name (first
// letter upper case) and count of arguments; a get/is/set method it has not reads or writes a property (a bean).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    [AttributeUsage (AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute (string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    // An instance on the Java side.
    public class JavaObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object> ();

        internal WeakReference Peer;

        public object this [string name] {
            get { lock (properties) return properties.TryGetValue (name, out var v) ? v : null; }
            set { lock (properties) properties [name] = value; }
        }

        // Java's toString.
        public virtual string AsString () => GetType ().Name;
    }

    // A constant of a Java enum: its toString is its name.
    public class JavaEnum : JavaObject
    {
        readonly string name;

        protected JavaEnum (string name)
        {
            this.name = name;
        }

        public override string AsString () => name;
    }

    public static class JavaSide
    {
        static readonly object gate = new object ();
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> ();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

        static JavaSide ()
        {
            AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Scan (e.LoadedAssembly);
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
                Scan (a);
        }

        // The libraries an assembly names (an app's).
        static void Scan (Assembly assembly)
        {
            foreach (var m in assembly.GetCustomAttributes<AssemblyMetadataAttribute> ()) {
                if (m.Key != "Android.JavaLibrary")
                    continue;
                try {
                    Register (Assembly.Load (m.Value));
                } catch (Exception) {
                }
            }
        }

        static void Register (Assembly library)
        {
            lock (gate) {
                if (!scanned.Add (library))
                    return;
                foreach (var t in library.GetTypes ())
                    foreach (var a in t.GetCustomAttributes<JavaClassAttribute> (false))
                        classes [a.Name] = t;
            }
        }

        internal static Type Find (string className)
        {
            if (className == null)
                return null;
            lock (gate)
                return classes.TryGetValue (className, out var t) ? t : null;
        }

        // The Java class that an app's subclass of a bound class extends, when that class has a stand-in: an
        // instance of the subclass is one of it on the Java side.
        internal static string BaseOf (Type type)
        {
            for (Type t = type.BaseType; t != null; t = t.BaseType)
                foreach (var a in t.GetCustomAttributes<RegisterAttribute> (false))
                    if (Find (a.Name) != null)
                        return a.Name;
            return null;
        }

        // ---- the JNI calls that JNIEnv hands on

        // A new instance of a class that has a stand-in: its constructor of as many arguments.
        internal static unsafe JavaObject New (string className, string signature, JValue* args, JValue[] array)
        {
            var type = Find (className);
            if (type == null)
                return null;
            var values = Arguments (signature, args, array);
            var ctor = type.GetConstructors ().FirstOrDefault (c => c.GetParameters ().Length == values.Length);
            return ctor == null ? null : (JavaObject) ctor.Invoke (values);
        }

        internal static unsafe bool TryCall (IntPtr target, string className, string name, string signature, bool isStatic, JValue* args, JValue[] array, out object result)
        {
            result = null;
            JavaObject instance = isStatic ? null : JniHandles.GetJava (target);
            Type type = instance != null ? instance.GetType () : isStatic ? Find (className) : null;
            if (type == null)
                return false;
            var values = Arguments (signature, args, array);
            string member = char.ToUpperInvariant (name [0]) + name.Substring (1);
            var method = type.GetMethods (BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance))
                .FirstOrDefault (m => m.Name == member && m.GetParameters ().Length == values.Length);
            if (method != null) {
                result = Unwrap (() => method.Invoke (instance, values));
                return true;
            }
            if (instance == null)
                return false;
            if (name == "toString" && values.Length == 0) {
                result = instance.AsString ();
                return true;
            }
            // a bean's property
            if (name.StartsWith ("set") && values.Length == 1) {
                instance [name.Substring (3)] = values [0];
                return true;
            }
            if (name.StartsWith ("get") && values.Length == 0) {
                result = instance [name.Substring (3)];
                return true;
            }
            if (name.StartsWith ("is") && values.Length == 0) {
                result = instance [name.Substring (2)];
                return true;
            }
            return false;
        }

        internal static bool TryGetStatic (string className, string name, out object value)
        {
            value = null;
            var type = Find (className);
            var field = type?.GetField (name, BindingFlags.Public | BindingFlags.Static);
            if (field == null)
                return false;
            value = field.GetValue (null);
            return true;
        }

        static object Unwrap (Func<object> call)
        {
            try {
                return call ();
            } catch (TargetInvocationException e) when (e.InnerException != null) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
                throw;
            }
        }

        // ---- values between the two sides

        static unsafe object[] Arguments (string signature, JValue* args, JValue[] array)
        {
            var kinds = ParameterKinds (signature);
            var values = new object [kinds.Count];
            for (int n = 0; n < kinds.Count; n++) {
                JValue v = array != null ? (n < array.Length ? array [n] : default) : args != null ? args [n] : default;
                switch (kinds [n]) {
                case 'Z': values [n] = v.Z; break;
                case 'B': case 'C': case 'S': case 'I': values [n] = v.I; break;
                case 'J': values [n] = v.J; break;
                case 'F': values [n] = v.F; break;
                case 'D': values [n] = v.D; break;
                default: values [n] = (object) JniHandles.GetJava (v.L) ?? JniHandles.Get (v.L); break;
                }
            }
            return values;
        }

        static List<char> ParameterKinds (string signature)
        {
            var kinds = new List<char> ();
            if (string.IsNullOrEmpty (signature) || signature [0] != '(')
                return kinds;
            for (int i = 1; i < signature.Length && signature [i] != ')'; i++) {
                char c = signature [i];
                if (c == '[') {
                    while (signature [i] == '[')
                        i++;
                    if (signature [i] == 'L')
                        i = signature.IndexOf (';', i);
                    kinds.Add ('[');
                } else {
                    if (c == 'L')
                        i = signature.IndexOf (';', i);
                    kinds.Add (c);
                }
            }
            return kinds;
        }

        // A Java value as a new local reference.
        internal static IntPtr ToHandle (object value)
        {
            switch (value) {
            case null: return IntPtr.Zero;
            case JavaObject java: return JniHandles.AddJava (java);
            case IJavaObject peer: return JNIEnv.ToLocalJniHandle (peer);
            default: return JniHandles.Add (value);
            }
        }

        // The managed peer of an instance on the Java side, made on first use as the binding's type.
        internal static object PeerOf (JavaObject java, IntPtr handle, Type type)
        {
            object peer = java.Peer?.Target;
            if (peer != null || type == null)
                return peer;
            Type concrete = type;
            if (concrete.IsInterface || concrete.IsAbstract)
                concrete = concrete.Assembly.GetType (concrete.FullName + "Invoker") ?? concrete;
            IntPtr own = handle != IntPtr.Zero ? JniHandles.Alias (handle) : JniHandles.AddJava (java);
            return Activator.CreateInstance (concrete, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { own, JniHandleOwnership.DoNotTransfer }, null);
        }

        // ---- calls from the Java side into the app

        // Calls the Java method NAME of an app's object (a listener that implements a bound interface): the
        // member that the binding registers under that name, with the Java side's instances as their peers.
        public static void Call (object target, string name, params object[] args)
        {
            if (target == null)
                return;
            foreach (var iface in target.GetType ().GetInterfaces ()) {
                var map = target.GetType ().GetInterfaceMap (iface);
                for (int n = 0; n < map.InterfaceMethods.Length; n++) {
                    var declared = map.InterfaceMethods [n];
                    var register = declared.GetCustomAttribute<RegisterAttribute> ();
                    var parameters = declared.GetParameters ();
                    if (register == null || register.Name != name || parameters.Length != args.Length)
                        continue;
                    var values = new object [args.Length];
                    for (int i = 0; i < args.Length; i++)
                        values [i] = args [i] is JavaObject java ? PeerOf (java, IntPtr.Zero, parameters [i].ParameterType) : args [i];
                    Unwrap (() => map.TargetMethods [n].Invoke (target, values));
                    return;
                }
            }
        }

        // Runs work on the UI thread later, as a library answers its callers.
        public static void Post (Action action)
        {
            new Android.OS.Handler (Android.OS.Looper.MainLooper).Post (action);
        }
    }
}
