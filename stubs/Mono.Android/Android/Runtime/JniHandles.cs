// Stand-in for the Android platform (Mono.Android): the handle table that plays the Java VM's references.
// Handles are plain numbers handed out here; each names a managed peer, a string, an array, a stream or a class.
// A peer's own handle (SetHandle) holds it weakly, as the peer's lifetime is the managed one; every other
// reference (NewString, NewGlobalRef, ToLocalJniHandle...) holds its value until it is deleted, as a JNI
// reference keeps its object alive. There is no Java side: nothing here ever calls out.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    internal static class JniHandles
    {
        sealed class Entry
        {
            public object Strong;
            public WeakReference Weak;
            public bool Own; // the peer's own handle (set through SetHandle), not an alias
            public JavaObject Java; // the instance on the Java side of a stand-in library (JavaSide), if any

            public object Target => Strong ?? Weak?.Target;
        }

        static readonly object gate = new object ();
        static readonly Dictionary<IntPtr, Entry> table = new Dictionary<IntPtr, Entry> ();
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
        static long next = 0x10000;
        static int sinceSweep;

        static IntPtr NextHandle ()
        {
            return new IntPtr (System.Threading.Interlocked.Add (ref next, 4));
        }

        // A new reference to a value.
        public static IntPtr Add (object target)
        {
            IntPtr h = NextHandle ();
            var e = new Entry { Strong = target };
            lock (gate)
                table [h] = e;
            return h;
        }

        // A handle for an object that has no managed peer yet (a fresh instance).
        public static IntPtr AddEmpty ()
        {
            IntPtr h = NextHandle ();
            lock (gate)
                table [h] = new Entry ();
            return h;
        }

        // A new reference to an instance on the Java side (its managed peer, if it has one yet, goes with it).
        public static IntPtr AddJava (JavaObject java)
        {
            IntPtr h = NextHandle ();
            lock (gate)
                table [h] = new Entry { Java = java, Weak = java.Peer };
            return h;
        }

        public static JavaObject GetJava (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return table.TryGetValue (handle, out var e) ? e.Java : null;
        }

        public static void SetPeer (IntPtr handle, IJavaObject peer)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate) {
                if (++sinceSweep >= 4096)
                    Sweep ();
                if (!table.TryGetValue (handle, out var e))
                    table [handle] = e = new Entry ();
                e.Strong = null;
                e.Weak = new WeakReference (peer);
                e.Own = true;
                if (e.Java != null)
                    e.Java.Peer = e.Weak;
            }
        }

        // Drops the handles of peers that were collected without being disposed.
        static void Sweep ()
        {
            sinceSweep = 0;
            var dead = new List<IntPtr> ();
            foreach (var kv in table)
                if (kv.Value.Strong == null && kv.Value.Weak != null && !kv.Value.Weak.IsAlive)
                    dead.Add (kv.Key);
            foreach (var h in dead)
                table.Remove (h);
        }

        public static object Get (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return table.TryGetValue (handle, out var e) ? e.Target : null;
        }

        public static bool Contains (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return false;
            lock (gate)
                return table.ContainsKey (handle);
        }

        // A second reference to what a handle names (NewGlobalRef, NewLocalRef).
        public static IntPtr Alias (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return IntPtr.Zero;
            object target;
            lock (gate) {
                if (!table.TryGetValue (handle, out var e))
                    return IntPtr.Zero;
                if (e.Java != null)
                    return AddJava (e.Java);
                target = e.Target;
            }
            return target == null ? AddEmpty () : Add (target);
        }

        // Deletes a reference; a peer's own handle stays until the peer is disposed.
        public static void Delete (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate) {
                if (table.TryGetValue (handle, out var e) && !e.Own)
                    table.Remove (handle);
            }
        }

        // Called by Java.Lang.Object.Dispose for its own handle.
        public static void Release (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (gate)
                table.Remove (handle);
        }

        // The reference a callee took over (JniHandleOwnership.Transfer*) is gone after use.
        public static void Transfer (IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                Delete (handle);
        }

        // One handle per class name, as a global class reference would be.
        public static IntPtr Class (string name)
        {
            if (name == null)
                return IntPtr.Zero;
            lock (gate) {
                if (classes.TryGetValue (name, out var h))
                    return h;
            }
            IntPtr nh = NextHandle ();
            lock (gate) {
                if (classes.TryGetValue (name, out var h))
                    return h;
                var e = new Entry { Strong = new JavaClassName (name), Own = true };
                table [nh] = e;
                classes [name] = nh;
            }
            return nh;
        }
    }
}
