using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// A property of a form: the member of the form metadata it comes from, its editor and its state.
    /// </summary>
    public class PropertyDefinition : ComponentDefinitionBase
    {
        public PropertyDefinition(FormDefinition form, SectionDefinition section, MemberInfo member)
        {
            this.Form = form;
            this.Section = section;
            this.MetadataType = member.DeclaringType;
            this.PropertyName = member.Name;
            this.PropertyType = FormDefinition.GetMemberType(member);
            this.Attributes.AddRange(member.GetCustomAttributes(true).OfType<Attribute>());

            BindingAttribute binding = this.Attributes.FirstOrDefault(o => o.GetType() == typeof(BindingAttribute)) as BindingAttribute;
            this.PropertyPath = binding != null && !string.IsNullOrEmpty(binding.Path) ? binding.Path : member.Name;

            // A property that names no binding binds its editor to the item's member of its name.
            if (binding == null)
                this.Attributes.Add(new BindingAttribute(member.Name));

            DisplayAttribute display = this.GetAttribute<DisplayAttribute>();
            this.Caption = display != null && display.Caption != null ? display.Caption : member.Name;
            this.CaptionKey = display != null ? display.CaptionKey : null;

            EditorAttribute editor = this.GetAttribute<EditorAttribute>();
            if (editor != null)
            {
                this.EditorType = editor.EditorType;
                this.IsEnabled = editor.IsEnabled;
                this.CustomEditorIdentifier = editor.CustomEditorIdentifier;
                this.CustomEditorSource = editor.CustomEditorSource;
            }

            if (this.EditorType == EditorType.Default)
                this.EditorType = this.InferEditorType();

            LayoutAttribute layout = this.GetAttribute<LayoutAttribute>();
            if (layout != null)
                this.Style = layout.Style;

            DefaultValueAttribute defaultValue = this.GetAttribute<DefaultValueAttribute>();
            if (defaultValue != null)
                this.InitialValue = defaultValue.Value;
        }

        public override ComponentType ComponentType
        {
            get { return ComponentType.Editor; }
        }

        /// <summary>Gets the form that holds the property.</summary>
        public FormDefinition Form { get; private set; }

        /// <summary>Gets the section that holds the property.</summary>
        public SectionDefinition Section { get; private set; }

        /// <summary>Gets the name of the metadata member.</summary>
        public string PropertyName { get; private set; }

        /// <summary>Gets the path of the bound value (the binding's path, else the member name).</summary>
        public string PropertyPath { get; private set; }

        /// <summary>Gets the type of the metadata member.</summary>
        public Type PropertyType { get; private set; }

        public EditorType EditorType { get; set; }

        public string Caption { get; set; }

        public string CaptionKey { get; set; }

        public LayoutStyle Style { get; set; }

        /// <summary>Gets the value that the editor starts with (from a <see cref="DefaultValueAttribute"/>).</summary>
        public object InitialValue { get; set; }

        /// <summary>Gets the name of a custom editor, if any.</summary>
        public string CustomEditorIdentifier { get; set; }

        public CustomEditorSource CustomEditorSource { get; set; }

        /// <summary>Gets or sets the view built for the property.</summary>
        public IComponentView View { get; set; }

        /// <summary>
        /// Gets the identifier of the view builder that builds the editor: the custom editor's name if one is given, else the name for the editor type.
        /// </summary>
        public string EditorIdentifier
        {
            get
            {
                if (!string.IsNullOrEmpty(this.CustomEditorIdentifier) && this.CustomEditorSource != CustomEditorSource.Layout)
                    return this.CustomEditorIdentifier;

                switch (this.EditorType)
                {
                    case EditorType.Button: return "Button";
                    case EditorType.CheckBox: return "Checkbox";
                    case EditorType.ChildNavigation: return "Navigation";
                    case EditorType.Date: return "Date";
                    case EditorType.DateTime: return "DateTime";
                    case EditorType.Time: return "Time";
                    case EditorType.Hyperlink: return "Hyperlink";
                    case EditorType.Image:
                    case EditorType.ImagePicker: return "Image";
                    case EditorType.ListView: return "ListView";
                    case EditorType.NumericStepper: return "NumericStepper";
                    case EditorType.RadioButton: return "Segmented";
                    case EditorType.Radio: return "Radio";
                    case EditorType.Slider: return "Slider";
                    case EditorType.Selection: return "Selection";
                    case EditorType.Picker: return "Picker";
                    case EditorType.Switch: return "Switch";
                    default: return "Default";
                }
            }
        }

        /// <summary>
        /// Returns the property that follows this one in the form, or null for the last one.
        /// </summary>
        public PropertyDefinition GetNextProperty()
        {
            List<PropertyDefinition> properties = this.Form.GetProperties().ToList();
            int index = properties.IndexOf(this);
            return index >= 0 && index + 1 < properties.Count ? properties[index + 1] : null;
        }

        /// <summary>
        /// Returns the next visible property in the form, or null.
        /// </summary>
        public PropertyDefinition GetNextVisibleProperty()
        {
            PropertyDefinition next = this.GetNextProperty();
            while (next != null && !(next.IsVisible && next.Section.IsVisible))
                next = next.GetNextProperty();

            return next;
        }

        private EditorType InferEditorType()
        {
            if (this.GetAttribute<SelectionInputAttribute>() != null)
                return EditorType.Selection;

            if (this.GetAttribute<ListViewAttribute>() != null)
                return EditorType.ListView;

            if (this.GetAttribute<ImagePickerAttribute>() != null)
                return EditorType.ImagePicker;

            if (this.GetAttribute<ImageAttribute>() != null)
                return EditorType.Image;

            if (this.GetAttribute<ButtonAttribute>() != null)
                return EditorType.Button;

            if (this.GetAttribute<NavigateActionAttribute>() != null)
                return EditorType.ChildNavigation;

            Type type = Nullable.GetUnderlyingType(this.PropertyType) ?? this.PropertyType;
            if (type == typeof(bool))
                return EditorType.Switch;

            if (type == typeof(DateTime) || type == typeof(DateTimeOffset))
                return EditorType.Date;

            if (type == typeof(TimeSpan))
                return EditorType.Time;

            if (type.GetTypeInfo().IsEnum)
                return EditorType.Picker;

            if (type == typeof(byte) || type == typeof(short) || type == typeof(int) || type == typeof(long) ||
                type == typeof(float) || type == typeof(double) || type == typeof(decimal))
                return EditorType.Number;

            if (type != typeof(string) && typeof(IEnumerable).GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()))
                return EditorType.ListView;

            return EditorType.String;
        }
    }
}
