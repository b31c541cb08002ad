// Stand-in for the Android platform (Mono.Android): the JNI entry points of the binding code, over the stand-in's
// handle table (JniHandles). There is no Java VM: instances, strings, arrays and references get handles so that
// peers and values round-trip; a class of a stand-in Java library runs its Java side (JavaSide), and every other
// call into a Java method or field has no effect and returns the type's default. Nothing here throws for a class
// without a Java side, as these run in the type initializers of the bindings too.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        static readonly object idGate = new object ();
        static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();
        // what each member id names: its class, name and signature (for the Java side of a stand-in library)
        static readonly Dictionary<IntPtr, string[]> members = new Dictionary<IntPtr, string[]> ();
        static long nextId = 0x100;

        // ---- classes and member ids

        public static IntPtr FindClass (string classname)
        {
            return JniHandles.Class (classname);
        }

        public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass (className);
            return cachedJniClassHandle;
        }

        static IntPtr MemberId (string kind, IntPtr jclass, string name, string sig)
        {
            string key = kind + ":" + jclass.ToInt64 () + ":" + name + ":" + sig;
            lock (idGate) {
                if (!ids.TryGetValue (key, out var id)) {
                    ids [key] = id = new IntPtr (++nextId);
                    members [id] = new [] { JniHandles.Get (jclass)?.ToString (), name, sig };
                }
                return id;
            }
        }

        public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MemberId ("m", kls, name, signature);

        public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => MemberId ("sm", jclass, name, sig);

        public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => MemberId ("f", jclass, name, sig);

        public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => MemberId ("sf", jclass, name, sig);

        public static IntPtr GetObjectClass (IntPtr jobject)
        {
            if (jobject == IntPtr.Zero)
                return IntPtr.Zero;
            return JniHandles.Alias (FindClass (GetClassNameFromInstance (jobject)));
        }

        public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
        {
            return JniHandles.Contains (obj);
        }

        public static string GetClassNameFromInstance (IntPtr jobject)
        {
            object target = JniHandles.Get (jobject);
            if (target == null)
                return "java/lang/Object";
            if (target is string)
                return "java/lang/String";
            return JavaName (target.GetType ());
        }

        // The Java name that a type's [Register] gives, else its managed name.
        static string JavaName (Type type)
        {
            for (Type t = type; t != null; t = t.BaseType) {
                foreach (var a in t.GetCustomAttributes (typeof (RegisterAttribute), false)) {
                    var r = (RegisterAttribute) a;
                    if (t == type || r.DoNotGenerateAcw)
                        return r.Name;
                }
                if (t == type)
                    break;
            }
            return type.FullName.Replace ('.', '/');
        }

        // ---- instances and references

        public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => NewInstance (JavaSide.BaseOf (type) ?? JavaName (type), jniCtorSignature, constructorParameters, null);

        public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => NewInstance (JavaSide.BaseOf (type) ?? JavaName (type), jniCtorSignature, null, constructorParameters);

        public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) => NewInstance (jniClassName, jniCtorSignature, constructorParameters, null);

        public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => NewInstance (jniClassName, jniCtorSignature, null, constructorParameters);

        public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewInstance (constructorId, constructorParameters, null);

        public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => NewInstance (constructorId, null, constructorParameters);

        public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }

        public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

        public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

        public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) => NewInstance (jmethod, parms, null);

        public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => NewInstance (jmethod, null, parms);

        public static IntPtr NewGlobalRef (IntPtr jobject) => JniHandles.Alias (jobject);

        public static void DeleteGlobalRef (IntPtr jobject) => JniHandles.Delete (jobject);

        public static void DeleteLocalRef (IntPtr jobject) => JniHandles.Delete (jobject);

        public static IntPtr ToLocalJniHandle (IJavaObject value)
        {
            if (value == null)
                return IntPtr.Zero;
            IntPtr h = value.Handle;
            return JniHandles.Contains (h) ? JniHandles.Alias (h) : JniHandles.Add (value);
        }

        // ---- strings

        public static IntPtr NewString (string text)
        {
            return text == null ? IntPtr.Zero : JniHandles.Add (text);
        }

        public static string GetString (IntPtr value, JniHandleOwnership transfer)
        {
            object target = JniHandles.Get (value);
            JniHandles.Transfer (value, transfer);
            return target?.ToString ();
        }

        // ---- arrays: a handle names a managed copy of the array

        public static IntPtr NewArray<T> (T[] array)
        {
            return array == null ? IntPtr.Zero : JniHandles.Add (array.Clone ());
        }

        public static object GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var source = JniHandles.Get (array_ptr) as Array;
            JniHandles.Transfer (array_ptr, transfer);
            if (source == null)
                return null;
            Array copy = Array.CreateInstance (element_type ?? source.GetType ().GetElementType (), source.Length);
            for (int i = 0; i < source.Length; i++)
                copy.SetValue (ToElement (source.GetValue (i), copy.GetType ().GetElementType ()), i);
            return copy;
        }

        public static void CopyArray<T> (IntPtr src, T[] dest)
        {
            if (JniHandles.Get (src) is Array source && dest != null)
                for (int i = 0; i < Math.Min (source.Length, dest.Length); i++)
                    dest [i] = (T) ToElement (source.GetValue (i), typeof (T));
        }

        public static void CopyArray<T> (T[] src, IntPtr dest)
        {
            if (JniHandles.Get (dest) is Array target && src != null)
                for (int i = 0; i < Math.Min (src.Length, target.Length); i++)
                    target.SetValue (ToElement (src [i], target.GetType ().GetElementType ()), i);
        }

        static object ToElement (object value, Type type)
        {
            if (value == null || type.IsInstanceOfType (value))
                return value;
            if (value is IntPtr h)
                return type == typeof (string) ? GetString (h, JniHandleOwnership.DoNotTransfer) : JniHandles.Get (h);
            if (value is IConvertible && typeof (IConvertible).IsAssignableFrom (type))
                return Convert.ChangeType (value, type);
            return null;
        }

        // ---- calls into Java: a class of a stand-in library runs its Java side (JavaSide); any other has none, so
        // no effect and default results

        static unsafe IntPtr NewInstance (string className, string signature, JValue* args, JValue[] array)
        {
            var java = JavaSide.New (className, signature, args, array);
            return java != null ? JniHandles.AddJava (java) : JniHandles.AddEmpty ();
        }

        static unsafe IntPtr NewInstance (IntPtr constructorId, JValue* args, JValue[] array)
        {
            string[] m = Member (constructorId);
            return m != null ? NewInstance (m [0], m [2], args, array) : JniHandles.AddEmpty ();
        }

        static unsafe object Call (IntPtr target, IntPtr jmethod, bool isStatic, JValue* args, JValue[] array)
        {
            string[] m = Member (jmethod);
            if (m == null || m [1] == null)
                return null;
            return JavaSide.TryCall (target, m [0], m [1], m [2], isStatic, args, array, out var result) ? result : null;
        }

        static string[] Member (IntPtr id)
        {
            lock (idGate)
                return members.TryGetValue (id, out var m) ? m : null;
        }

        static bool ToBoolean (object value) => value is bool b && b;
        static int ToInt32 (object value) => value is IConvertible ? Convert.ToInt32 (value) : 0;
        static long ToInt64 (object value) => value is IConvertible ? Convert.ToInt64 (value) : 0;
        static float ToSingle (object value) => value is IConvertible ? Convert.ToSingle (value) : 0;
        static double ToDouble (object value) => value is IConvertible ? Convert.ToDouble (value) : 0;
        static IntPtr ToHandle (object value) => JavaSide.ToHandle (value);

        public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return ToBoolean (Call (jobject, jmethod, false, null, null)); }
        public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToBoolean (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ToBoolean (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToBoolean (Call (jobject, jmethod, false, null, null)); }
        public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToBoolean (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToBoolean (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) { return ToBoolean (Call (jclass, jmethod, true, null, null)); }
        public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToBoolean (Call (jclass, jmethod, true, parms, null)); }
        public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToBoolean (Call (jclass, jmethod, true, null, parms)); }
        public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return default; }
        public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { return default; }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { }

        public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return ToInt32 (Call (jobject, jmethod, false, null, null)); }
        public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToInt32 (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ToInt32 (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToInt32 (Call (jobject, jmethod, false, null, null)); }
        public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt32 (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToInt32 (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) { return ToInt32 (Call (jclass, jmethod, true, null, null)); }
        public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt32 (Call (jclass, jmethod, true, parms, null)); }
        public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToInt32 (Call (jclass, jmethod, true, null, parms)); }
        public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return default; }
        public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return default; }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { }

        public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) { return ToInt64 (Call (jobject, jmethod, false, null, null)); }
        public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToInt64 (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ToInt64 (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToInt64 (Call (jobject, jmethod, false, null, null)); }
        public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt64 (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToInt64 (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) { return ToInt64 (Call (jclass, jmethod, true, null, null)); }
        public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToInt64 (Call (jclass, jmethod, true, parms, null)); }
        public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToInt64 (Call (jclass, jmethod, true, null, parms)); }
        public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return default; }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { }
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { }

        public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) { return ToSingle (Call (jobject, jmethod, false, null, null)); }
        public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToSingle (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ToSingle (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToSingle (Call (jobject, jmethod, false, null, null)); }
        public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToSingle (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToSingle (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) { return ToSingle (Call (jclass, jmethod, true, null, null)); }
        public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToSingle (Call (jclass, jmethod, true, parms, null)); }
        public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToSingle (Call (jclass, jmethod, true, null, parms)); }
        public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { return default; }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { }
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) { }

        public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) { return ToDouble (Call (jobject, jmethod, false, null, null)); }
        public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToDouble (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ToDouble (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToDouble (Call (jobject, jmethod, false, null, null)); }
        public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToDouble (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToDouble (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) { return ToDouble (Call (jclass, jmethod, true, null, null)); }
        public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToDouble (Call (jclass, jmethod, true, parms, null)); }
        public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToDouble (Call (jclass, jmethod, true, null, parms)); }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { }
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) { }

        public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return ToHandle (Call (jobject, jmethod, false, null, null)); }
        public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToHandle (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ToHandle (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToHandle (Call (jobject, jmethod, false, null, null)); }
        public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToHandle (Call (jobject, jmethod, false, parms, null)); }
        public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToHandle (Call (jobject, jmethod, false, null, parms)); }
        public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) { return ToHandle (Call (jclass, jmethod, true, null, null)); }
        public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToHandle (Call (jclass, jmethod, true, parms, null)); }
        public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToHandle (Call (jclass, jmethod, true, null, parms)); }
        public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return IntPtr.Zero; }
        public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return Member (jfieldID) is string[] f && JavaSide.TryGetStatic (f [0], f [1], out var v) ? JavaSide.ToHandle (v) : IntPtr.Zero; }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { }

        public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { Call (jobject, jmethod, false, null, null); }
        public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Call (jobject, jmethod, false, parms, null); }
        public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Call (jobject, jmethod, false, null, parms); }
        public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Call (jobject, jmethod, false, null, null); }
        public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call (jobject, jmethod, false, parms, null); }
        public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Call (jobject, jmethod, false, null, parms); }
        public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { Call (jclass, jmethod, true, null, null); }
        public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { Call (jclass, jmethod, true, parms, null); }
        public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Call (jclass, jmethod, true, null, parms); }
    }
}
