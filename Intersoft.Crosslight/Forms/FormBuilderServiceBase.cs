using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The part of a form builder service that keeps the view builders and finds the one for a definition.
    /// </summary>
    /// <typeparam name="TView">The platform view type.</typeparam>
    public abstract class FormBuilderServiceBase<TView> : IFormBuilderService
    {
        private readonly List<IViewBuilder> _builders = new List<IViewBuilder>();

        /// <summary>
        /// Builds the platform view of a form.
        /// </summary>
        public abstract TView Build(object viewHost, FormDefinition form);

        object IFormBuilderService.Build(object viewHost, FormDefinition form)
        {
            return this.Build(viewHost, form);
        }

        /// <summary>
        /// Registers a view builder. A builder registered later for the same component type and editor identifier replaces the earlier one.
        /// </summary>
        public void Register<T>() where T : IViewBuilder, new()
        {
            T builder = new T();
            this._builders.RemoveAll(o => o.ComponentType == builder.ComponentType && o.EditorIdentifier == builder.EditorIdentifier);
            this._builders.Add(builder);
        }

        /// <summary>
        /// Returns the view builder of a definition: for a form or a section the builder of its component type, for a property
        /// the builder of its editor identifier, else the default builder; null for a property whose custom editor is a layout.
        /// </summary>
        public IViewBuilder GetViewBuilder(ComponentDefinitionBase definition)
        {
            PropertyDefinition property = definition as PropertyDefinition;
            if (property == null)
                return this._builders.LastOrDefault(o => o.ComponentType == definition.ComponentType);

            if (property.CustomEditorSource == CustomEditorSource.Layout)
                return null;

            string identifier = property.EditorIdentifier;
            IViewBuilder builder = this._builders.LastOrDefault(o => o.ComponentType != ComponentType.Form && o.ComponentType != ComponentType.Section && o.EditorIdentifier == identifier);
            if (builder == null)
                builder = this._builders.LastOrDefault(o => o.ComponentType != ComponentType.Form && o.ComponentType != ComponentType.Section && o.EditorIdentifier == "Default");

            return builder;
        }
    }
}
