using System;
using Intersoft.Crosslight.Forms;

namespace cyleTec
{
    /// <summary>
    /// On a numeric stepper field of a form: the path of the value that is the stepper's maximum
    /// (on the item, or on the view model when the source is Context).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class NumericStepperMaxValueBindingAttribute : BindingAttribute
    {
        public NumericStepperMaxValueBindingAttribute()
        {
        }

        public NumericStepperMaxValueBindingAttribute(string path)
            : base(path)
        {
        }
    }
}
