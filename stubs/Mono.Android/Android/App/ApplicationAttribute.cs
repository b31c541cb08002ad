// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public partial class ApplicationAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool Debuggable { get; set; }
    }
}
