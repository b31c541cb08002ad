using System;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// Binds the reset default value on numeric input of a currency editor in a form.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class ResetDefaultValueOnNumericInputBindingAttribute : BindingAttribute
    {
    }
}
