using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Builds the platform view of a form from its definition.
    /// </summary>
    public interface IFormBuilderService : IService
    {
        /// <summary>
        /// Builds the view of a form.
        /// </summary>
        /// <param name="viewHost">The platform object that hosts the view.</param>
        /// <param name="form">The form definition.</param>
        /// <returns>The root platform view.</returns>
        object Build(object viewHost, FormDefinition form);

        /// <summary>
        /// Registers a view builder; a builder registered later for the same component and editor replaces the earlier one.
        /// </summary>
        void Register<T>() where T : IViewBuilder, new();
    }
}
