namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Builds the view of one kind of form component.
    /// </summary>
    public interface IViewBuilder
    {
        /// <summary>
        /// Gets the kind of component that this builder makes.
        /// </summary>
        ComponentType ComponentType { get; }

        /// <summary>
        /// Gets the editor identifier that this builder serves (empty or "Default" for the fallback).
        /// </summary>
        string EditorIdentifier { get; }

        /// <summary>
        /// Builds the view of a definition.
        /// </summary>
        T Build<T>(object viewHost, ComponentDefinitionBase definition) where T : class, IView;
    }
}
