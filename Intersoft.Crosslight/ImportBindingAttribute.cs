using System;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Names the binding provider (an <see cref="IBindingProvider"/> with a public parameterless
    /// constructor) whose bindings a view imports.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ImportBindingAttribute : Attribute
    {
        public ImportBindingAttribute(Type bindingType)
        {
            BindingType = bindingType;
        }

        /// <summary>
        /// Gets the type of the binding provider.
        /// </summary>
        public Type BindingType { get; private set; }
    }
}
