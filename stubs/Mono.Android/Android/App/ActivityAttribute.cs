// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public partial class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public global::Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }
}
