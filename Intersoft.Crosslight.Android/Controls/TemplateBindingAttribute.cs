using System;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Represents an attribute to annotate bindings for templated Controls
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class TemplateBindingAttribute : Attribute
    {
        /// <summary>
        /// Kept in the form "Element.Property". Metadata splits it on the dot and uses only the
        /// first two segments.
        /// </summary>
        private string bindingPath;

        /// <summary>
        /// Instantiates a TemplateBinding attribute.
        /// </summary>
        /// <param name="bindingPath">The template layout element binding</param>
        public TemplateBindingAttribute(string bindingPath)
        {
            // The path is stored without any check, so a malformed path only shows up when
            // Metadata.Initialize reads it.
            BindingPath = bindingPath;
        }

        /// <summary>
        /// Represents the element binding
        /// </summary>
        public string BindingPath
        {
            get { return bindingPath; }
            set { bindingPath = value; }
        }
    }
}
