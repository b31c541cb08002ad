using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The part that forms, sections and properties share: the metadata type and attributes they come from, and their state.
    /// </summary>
    public abstract class ComponentDefinitionBase
    {
        protected ComponentDefinitionBase()
        {
            this.Attributes = new List<Attribute>();
            this.IsVisible = true;
            this.IsEnabled = true;
        }

        /// <summary>Gets the attributes of the metadata member or type.</summary>
        public List<Attribute> Attributes { get; protected set; }

        /// <summary>Gets the metadata type that the definition was made from.</summary>
        public Type MetadataType { get; protected set; }

        public bool IsVisible { get; set; }

        public bool IsEnabled { get; set; }

        /// <summary>Gets the kind of component.</summary>
        public abstract ComponentType ComponentType { get; }

        /// <summary>
        /// Returns the first attribute of the given type, or null.
        /// </summary>
        public T GetAttribute<T>() where T : Attribute
        {
            return this.Attributes.OfType<T>().FirstOrDefault();
        }
    }
}
