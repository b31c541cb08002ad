namespace Intersoft.Crosslight.Android.ViewBuilders
{
    using global::Android.Content;
    using global::Android.Support.V4.App;
    using Intersoft.Crosslight.Android.Views;
    using Intersoft.Crosslight.Forms;
    
    /// <summary>
    /// Represents a view builder that constructs Crosslight Forms ListViewWidgets.
    /// </summary>
    public class ListViewWidgetBuilder : ComponentViewBuilder
    {
        /// <summary>
        /// Gets the editor identifier.
        /// </summary>
        public override string EditorIdentifier
        {
            // This identifier selects the builder, so it must match the editor identifier used in
            // form metadata.
            get { return "ListView"; }
        }
        
        /// <summary>
        /// Constructs an IComponentView using the specified property.
        /// </summary>
        /// <param name="viewHost">The holder of the view that is building.</param>
        /// <param name="property">The component definition for the IComponentView.</param>
        /// <returns>An IComponentView based on the specified component definition.</returns>
        public override IComponentView Build(object viewHost, PropertyDefinition property)
        {
            // A Fragment host uses the fragment constructor; any other host must be a Context, or
            // the cast throws InvalidCastException.
            return viewHost is Fragment ? new ListViewWidget((Fragment)viewHost, property) : new ListViewWidget((Context)viewHost, property);
        }
    }
}
