using System;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// When a currency editor in a form writes its value back.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class CurrencyEditorUpdateSourceAttribute : Attribute
    {
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
    }
}
