using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Marks an assembly whose service initializer runs when the application starts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public class AutoInitializeServicesAttribute : Attribute
    {
    }
}
