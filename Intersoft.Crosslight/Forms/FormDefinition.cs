using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// A form made from a form metadata type: its sections and their properties.
    /// </summary>
    /// <remarks>
    /// A public property or field of the metadata type that has a <see cref="SectionAttribute"/> is a section, whose properties
    /// are the public properties and fields of the member's type. The other members of the metadata type form one section
    /// of their own, placed first.
    /// </remarks>
    public class FormDefinition : ComponentDefinitionBase
    {
        public FormDefinition()
        {
            this.Sections = new List<SectionDefinition>();
            this.SaveCommand = "SaveCommand";
            this.CancelCommand = "CancelCommand";
        }

        public override ComponentType ComponentType
        {
            get { return ComponentType.Form; }
        }

        /// <summary>Gets the sections in order.</summary>
        public List<SectionDefinition> Sections { get; private set; }

        /// <summary>Gets the title (the caption of the metadata type's <see cref="DisplayAttribute"/>).</summary>
        public string Title { get; set; }

        /// <summary>Gets the view model path of the command that saves the form.</summary>
        public string SaveCommand { get; set; }

        /// <summary>Gets the view model path of the command that cancels the form.</summary>
        public string CancelCommand { get; set; }

        /// <summary>Gets or sets the view built for the form.</summary>
        public IContainerView View { get; set; }

        /// <summary>
        /// Returns the properties of every section, in order.
        /// </summary>
        public PropertyDefinition[] GetProperties()
        {
            return this.Sections.SelectMany(o => o.Properties).ToArray();
        }

        /// <summary>
        /// Returns the property of the given name, or null.
        /// </summary>
        public PropertyDefinition GetProperty(string propertyName)
        {
            return this.GetProperties().FirstOrDefault(o => o.PropertyName == propertyName);
        }

        /// <summary>
        /// Returns the form metadata type named by the <see cref="FormMetadataAttribute"/> of a view model type, or null.
        /// </summary>
        public static Type GetMetadataType(Type viewModelType)
        {
            if (viewModelType == null)
                return null;

            FormMetadataAttribute attribute = viewModelType.GetTypeInfo().GetCustomAttribute<FormMetadataAttribute>(true);
            return attribute != null ? attribute.MetadataType : null;
        }

        /// <summary>
        /// Returns the form metadata type of a view model instance, or null.
        /// </summary>
        public static Type GetMetadataType(IViewModel viewModel)
        {
            return viewModel != null ? GetMetadataType(viewModel.GetType()) : null;
        }

        /// <summary>
        /// Makes the form definition of a form metadata type.
        /// </summary>
        public static FormDefinition CreateFrom(Type metadataType)
        {
            if (metadataType == null)
                throw new ArgumentNullException("metadataType");

            FormDefinition form = new FormDefinition();
            form.MetadataType = metadataType;
            form.Attributes.AddRange(metadataType.GetTypeInfo().GetCustomAttributes(true).OfType<Attribute>());

            DisplayAttribute display = form.GetAttribute<DisplayAttribute>();
            if (display != null)
                form.Title = display.Caption;

            SectionDefinition ownSection = new SectionDefinition(form, metadataType, new Attribute[0]);
            List<SectionDefinition> sections = new List<SectionDefinition>();

            foreach (MemberInfo member in GetMembers(metadataType))
            {
                Attribute[] attributes = member.GetCustomAttributes(true).OfType<Attribute>().ToArray();
                if (attributes.OfType<SectionAttribute>().Any())
                {
                    SectionDefinition section = new SectionDefinition(form, GetMemberType(member), attributes);
                    foreach (MemberInfo sectionMember in GetMembers(section.MetadataType))
                        section.Properties.Add(new PropertyDefinition(form, section, sectionMember));

                    sections.Add(section);
                }
                else
                {
                    ownSection.Properties.Add(new PropertyDefinition(form, ownSection, member));
                }
            }

            if (ownSection.Properties.Count > 0)
                form.Sections.Add(ownSection);

            form.Sections.AddRange(sections);
            return form;
        }

        internal static IEnumerable<MemberInfo> GetMembers(Type type)
        {
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length == 0)
                    yield return property;
            }

            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                yield return field;
        }

        internal static Type GetMemberType(MemberInfo member)
        {
            PropertyInfo property = member as PropertyInfo;
            return property != null ? property.PropertyType : ((FieldInfo)member).FieldType;
        }
    }
}
