using System;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Marks a non-public property of a templated control as one of its templated children, the
    /// element that template bindings name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class TemplatedControlAttribute : Attribute
    {
    }
}
