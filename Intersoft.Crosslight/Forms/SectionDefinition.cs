using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// A section of a form and its properties.
    /// </summary>
    public class SectionDefinition : ComponentDefinitionBase
    {
        public SectionDefinition(FormDefinition form, Type metadataType, IEnumerable<Attribute> attributes)
        {
            this.Form = form;
            this.MetadataType = metadataType;
            this.Properties = new List<PropertyDefinition>();
            this.Attributes.AddRange(attributes);

            SectionAttribute section = this.GetAttribute<SectionAttribute>();
            if (section != null)
            {
                this.Style = section.Style;
                this.Header = section.Header;
                this.HeaderKey = section.HeaderKey;
                this.Footer = section.Footer;
                this.FooterKey = section.FooterKey;
            }
        }

        public override ComponentType ComponentType
        {
            get { return ComponentType.Section; }
        }

        /// <summary>Gets the form that holds the section.</summary>
        public FormDefinition Form { get; private set; }

        /// <summary>Gets the properties in order.</summary>
        public List<PropertyDefinition> Properties { get; private set; }

        public SectionLayoutStyle Style { get; set; }

        public string Header { get; set; }

        public string HeaderKey { get; set; }

        public string Footer { get; set; }

        public string FooterKey { get; set; }

        /// <summary>Gets or sets the view built for the section.</summary>
        public IContainerView View { get; set; }
    }
}
