using System;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// Binds the format of a currency editor in a form.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class CurrencyEditorFormatBindingAttribute : BindingAttribute
    {
    }
}
