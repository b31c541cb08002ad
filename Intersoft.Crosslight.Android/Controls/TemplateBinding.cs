namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Represents a class responsible for templated-based binding.
    /// </summary>
    public class TemplateBinding
    {
        /// <summary>
        /// Links one property of a named templated child to one property of the control.
        /// </summary>
        private string elementName;
        /// <summary>
        /// A property on the child element's type, found by the name after the dot in the binding
        /// path.
        /// </summary>
        private Property elementProperty;
        /// <summary>
        /// The control's own property. It can be null when the annotated member has no registered
        /// Property.
        /// </summary>
        private Property sourceProperty;

        /// <summary>
        /// Instantiates a TemplateBinding with an element name, an element's property and source property.
        /// </summary>
        /// <param name="elementName">The name of the Control member</param>
        /// <param name="elementProperty">The element's (child) property</param>
        /// <param name="sourceProperty">The property for the base template</param>
        public TemplateBinding(string elementName, Property elementProperty, Property sourceProperty)
        {
            this.ElementName = elementName;
            this.ElementProperty = elementProperty;
            this.SourceProperty = sourceProperty;
        }

        /// <summary>
        /// Retrieves the string value of the template's element
        /// name
        /// </summary>
        public string ElementName
        {
            get
            {
                return elementName;
            }
            set
            {
                elementName = value;
            }
        }

        /// <summary>
        /// Represents the base template's element property
        /// </summary>
        public Property ElementProperty
        {
            get
            {
                return elementProperty;
            }
            set
            {
                elementProperty = value;
            }
        }

        /// <summary>
        /// Represents the mediated source for a template's element
        /// </summary>
        public Property SourceProperty
        {
            get
            {
                return sourceProperty;
            }
            set
            {
                sourceProperty = value;
            }
        }
    }
}
