namespace Intersoft.Crosslight.Android.ViewBuilders
{
    using global::Android.Content;
    using global::Android.Support.V4.App;
    using Intersoft.Crosslight.Android.Views;
    using Intersoft.Crosslight.Forms;

    /// <summary>
    /// Represents a view builder that constructs IComponentViews.
    /// </summary>
    public class ComponentViewBuilder : IViewBuilder
    {
        /// <summary>
        /// Constructs an IComponentView using the specified property.
        /// </summary>
        /// <param name="viewHost">The holder of the view that is building.</param>
        /// <param name="property">The component definition for the IComponentView.</param>
        /// <returns>An IComponentView based on the specified component definition.</returns>
        public virtual IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // Fallback builder that makes a plain form component. The Fragment check comes first;
            // any other host must be a Context, or the cast throws.
            return viewHost is Fragment ? new FormComponentBase((Fragment)viewHost, property) : new FormComponentBase((Context)viewHost, property);
        }

        /// <summary>
        /// Gets the ComponentType for this builder.
        /// </summary>
        public virtual ComponentType ComponentType
        {
            get { return ComponentType.TextBlock; }
        }

        /// <summary>
        /// Gets the editor identifier.
        /// </summary>
        public virtual string EditorIdentifier
        {
            // This identifier is used when no specific editor is named; subclasses override it.
            get { return "Default"; }
        }

        #region IViewBuilder Members

        T IViewBuilder.Build<T>(object viewHost, ComponentDefinitionBase definition)
        {
            // The definition must be a PropertyDefinition, or the cast throws. The "as" conversion
            // yields null when T does not match the built view.
            return Build(viewHost, (PropertyDefinition)definition) as T;
        }

        #endregion
    }
}
