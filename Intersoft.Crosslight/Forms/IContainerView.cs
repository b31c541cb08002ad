namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// A view that holds the views of a form or of a section.
    /// </summary>
    public interface IContainerView : IView
    {
        /// <summary>
        /// Adds a child view.
        /// </summary>
        void AddView(IView view);
    }
}
