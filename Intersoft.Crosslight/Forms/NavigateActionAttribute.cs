using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Where a tap on a form property navigates to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class NavigateActionAttribute : Attribute
    {
        public Type TargetType { get; set; }

        public string TargetNavigationIdentifier { get; set; }

        public NavigationMode NavigationMode { get; set; }
    }
}
