/*
 * Declares a class-level attribute, at most one per class, carrying an icon resource id and a
 * label.
 */
namespace Intersoft.Crosslight.Android
{
    using System;
    
    using global::Android.App;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class FragmentAttribute : Attribute
    {
        public int IconId { get; set; }
        public string Label { get; set; }
    }
}
