// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    [StructLayout (LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset (0)] bool z;
        [FieldOffset (0)] int i;
        [FieldOffset (0)] long j;
        [FieldOffset (0)] float f;
        [FieldOffset (0)] double d;
        [FieldOffset (0)] IntPtr l;

        public JValue (bool value) : this () { z = value; }
        public JValue (int value) : this () { i = value; }
        public JValue (long value) : this () { j = value; }
        public JValue (float value) : this () { f = value; }
        public JValue (double value) : this () { d = value; }
        public JValue (IntPtr value) : this () { l = value; }
        public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

        // What the Java side of a stand-in library reads (JavaSide).
        internal bool Z => z;
        internal int I => i;
        internal long J => j;
        internal float F => f;
        internal double D => d;
        internal IntPtr L => l;
    }
}
