/*
 * Keeps, per control type, a name-keyed registry of Property objects and two lookup tables that
 * pair properties marked with TemplateBindingAttribute with properties of named child controls.
 * Register fills the shared MetadataStore map by declaring type, creating an entry the first time
 * a type registers a property. Initialize, reached lazily through MetadataStore.GetMetadata,
 * reflects over the type and matches attribute paths against properties already registered, so
 * registration must happen before the first lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Represents the metadata placed on a Control class.
    /// </summary>
    public class Metadata
    {
        /// <summary>
        /// The three dictionaries are created on first access by their getters, so a type with no
        /// template bindings still returns empty tables rather than null.
        /// </summary>
        private Dictionary<string, TemplateBinding> elementPropertyBindingDictionary;
        private Dictionary<string, Property> properties;
        private Dictionary<Property, TemplateBinding> sourcePropertyBindingDictionary;
        private bool isInitialized;

        /// <summary>
        /// Retrieves element-based binding dictionary.
        /// </summary>
        public Dictionary<string, TemplateBinding> ElementPropertyBindingDictionary
        {
            get
            {
                if (elementPropertyBindingDictionary == null)
                {
                    elementPropertyBindingDictionary = new Dictionary<string, TemplateBinding>();
                }
                return elementPropertyBindingDictionary;
            }
        }

        /// <summary>
        /// Indicates whether Metadata is already initialized.
        /// </summary>
        public bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }

        /// <summary>
        /// Retrieves all properties.
        /// </summary>
        public Dictionary<string, Property> Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = new Dictionary<string, Property>();
                }
                return properties;
            }
        }

        /// <summary>
        /// Retrieves view-based binding dictionary.
        /// </summary>
        public Dictionary<Property, TemplateBinding> SourcePropertyBindingDictionary
        {
            get
            {
                if (sourcePropertyBindingDictionary == null)
                {
                    sourcePropertyBindingDictionary = new Dictionary<Property, TemplateBinding>();
                }
                return sourcePropertyBindingDictionary;
            }
        }

        /// <summary>
        /// Initializes binding.
        /// </summary>
        /// <param name="type"></param>
        public void Initialize(Type type)
        {
            // Set before the scan because the next GetMetadata call on the same type checks this
            // flag; setting it first stops that call from starting Initialize again.
            IsInitialized = true;

            var templateBindingPropertyList = (from o in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                              where o.GetAttribute<TemplateBindingAttribute>() != null
                                              select o).ToList();

            var templateControlPropertyList = (from o in type.GetProperties(BindingFlags.Instance | BindingFlags.NonPublic)
                                               where o.GetAttribute<TemplatedControlAttribute>() != null
                                               select o).ToList();

            // Properties are read from the store's entry for the type, which is this same instance
            // when Initialize was reached through GetMetadata.
            Metadata metadata = MetadataStore.GetMetadata(type);

            // Analyzes contents of the Control's Template
            foreach (var itemInfo in templateBindingPropertyList)
            {
                IEnumerable<TemplateBindingAttribute> templateBindingAttributes = itemInfo.GetAttributes<TemplateBindingAttribute>();

                foreach (var templateBindingAttribute in templateBindingAttributes)
                {
                    // Retrieves binding containing name of Control child and its available properties
                    var bindingName = templateBindingAttribute.BindingPath;
                    // A path such as "TitleLabel.Text" gives elementName "TitleLabel" and
                    // childName "Text". A path without a dot has no index 1 and throws, and any
                    // segments after the second are ignored.
                    var bindingPaths = bindingName.Split('.');
                    var elementName = bindingPaths[0];
                    var childName = bindingPaths[1];

                    // Retrieves the name of the Control child
                    var propertyInfo = templateControlPropertyList.FirstOrDefault(o => o.Name == elementName);

                    // Retrieves properties
                    if (propertyInfo != null)
                    { 
                        var viewType = propertyInfo.PropertyType;
                        // Looking up the child's type can in turn initialize that type's metadata,
                        // so nested templated controls are analyzed on demand.
                        var viewMetadata = MetadataStore.GetMetadata(viewType);

                        if (viewMetadata != null)
                        {
                            // Matches by Property.Name and takes the first hit. With no match,
                            // FirstOrDefault returns a default pair whose Value is null, and the
                            // null check below skips the binding.
                            var templateControlChildProperty = viewMetadata.Properties.FirstOrDefault(o => o.Value.Name == childName).Value;

                            // The source is the registered property whose name equals the CLR
                            // property carrying the attribute; it must have been registered with
                            // Register under this type.
                            var itemProperty = metadata.Properties.FirstOrDefault(o => o.Value.Name == itemInfo.Name).Value;
                            if (templateControlChildProperty != null && itemProperty != null)
                            {
                                TemplateBinding templateBinding = new TemplateBinding(elementName, templateControlChildProperty, itemProperty);

                                // Attempts to prevent mistyped binding sources
                                if (!SourcePropertyBindingDictionary.ContainsKey(itemProperty))
                                {
                                    SourcePropertyBindingDictionary.Add(itemProperty, templateBinding);
                                }

                                // Attempts to prevent mistyped binding elements
                                if (!ElementPropertyBindingDictionary.ContainsKey(childName))
                                {
                                    ElementPropertyBindingDictionary.Add(childName, templateBinding);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a property into Metadata.
        /// </summary>
        /// <param name="property"></param>
        public static Property Register(Property property)
        {
            // Properties are grouped by their declaring type, and a repeated name is ignored so
            // the first registration wins. The argument is returned unchanged so the call can sit
            // in a field initializer.
            if (MetadataStore.Instance.TypeMap.ContainsKey(property.Type))
            {
                var metadata = MetadataStore.Instance.TypeMap[property.Type];
                if (!metadata.Properties.ContainsKey(property.Name))
                {
                    metadata.Properties.Add(property.Name, property);
                }
            }
            else
            {
                // The new Metadata starts uninitialized, so the first GetMetadata for this type
                // will run Initialize.
                MetadataStore.Instance.TypeMap.Add(property.Type, new Metadata());
                var metadata = MetadataStore.Instance.TypeMap[property.Type];
                if (!metadata.Properties.ContainsKey(property.Name))
                {
                    metadata.Properties.Add(property.Name, property);
                }
            }

            return property;
        }
    }
}
