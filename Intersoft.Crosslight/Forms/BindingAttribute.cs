using System;
using System.Globalization;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// A binding of a form property, written as an attribute on the form metadata.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class BindingAttribute : Attribute
    {
        public BindingAttribute()
        {
        }

        public BindingAttribute(string path)
        {
            this.Path = path;
        }

        /// <summary>Gets or sets the path of the bound member.</summary>
        public string Path { get; set; }

        /// <summary>Gets or sets what the path is resolved against.</summary>
        public BindingSourceType SourceType { get; set; }

        /// <summary>Gets or sets the type of the value converter (it needs a parameterless constructor).</summary>
        public Type ConverterType { get; set; }

        public object ConverterParameter { get; set; }

        /// <summary>Gets or sets the culture name given to the converter.</summary>
        public string ConverterCulture { get; set; }

        public string StringFormat { get; set; }

        /// <summary>
        /// Makes the binding description that this attribute stands for.
        /// </summary>
        /// <param name="source">The binding source, or null for the binding context's own source.</param>
        public BindingDescription ToBindingDescription(object source = null)
        {
            BindingDescription description = new BindingDescription(this.Path);

            if (source != null)
                description.Source = source;

            if (this.ConverterType != null)
                description.Converter = Activator.CreateInstance(this.ConverterType) as IValueConverter;

            if (this.ConverterParameter != null)
                description.ConverterParameter = this.ConverterParameter;

            if (!string.IsNullOrEmpty(this.ConverterCulture))
                description.ConverterCulture = new CultureInfo(this.ConverterCulture);

            if (!string.IsNullOrEmpty(this.StringFormat))
                description.StringFormat = this.StringFormat;

            return description;
        }
    }
}
