using System.Globalization;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Describes the source side of a binding: the source object, the property path in it, the
    /// direction, and how values are converted and formatted for the target.
    /// </summary>
    public class BindingDescription
    {
        public BindingDescription()
        {
        }

        public BindingDescription(string path)
        {
            Path = path;
        }

        public BindingDescription(string path, object source)
        {
            Path = path;
            Source = source;
        }

        public BindingDescription(string path, object source, BindingMode mode)
        {
            Path = path;
            Source = source;
            Mode = mode;
        }

        /// <summary>
        /// Gets or sets the property path in the source; empty means the source itself.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets the source object; views set their view model here when it is null.
        /// </summary>
        public object Source { get; set; }

        public BindingMode Mode { get; set; }

        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }

        public IValueConverter Converter { get; set; }

        public object ConverterParameter { get; set; }

        public CultureInfo ConverterCulture { get; set; }

        /// <summary>
        /// Gets or sets a composite format string (e.g. "{0:N2}") applied to the value shown by the target.
        /// </summary>
        public string StringFormat { get; set; }

        public bool AnimateChanges { get; set; }

        public int AnimationDuration { get; set; }
    }
}
