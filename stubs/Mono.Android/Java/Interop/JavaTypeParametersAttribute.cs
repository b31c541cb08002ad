// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Java.Interop
{
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute (string [] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string [] TypeParameters { get; }
    }
}
